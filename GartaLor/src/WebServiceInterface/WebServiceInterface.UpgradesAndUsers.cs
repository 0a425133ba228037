/*
 * Routes upgrade-record and user-account requests to one of two remote services,
 * calverenWebService or blackbirdWebService. The choice is made on every call from the shared
 * static WebServiceConnected value: CALVERENWebService selects the first, and any other value
 * selects blackbirdWebService. Most methods follow the same sequence: check a role flag on the
 * AccessProtection singleton, validate the arguments, encrypt outgoing fields with Encryption,
 * call the selected service, and for reads decrypt what comes back. A rejected call returns -1
 * with a message in szError. Any exception is written to ExceptionLog, this instance is disposed,
 * and -1 is returned. Otherwise the service's own return code is passed through unchanged.
 */
namespace GartaLor.WebServiceInterface
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using GartaLor.AccessProtection;
	using GartaLor.CommonData;
	using GartaLor.DataValidation;
	using GartaLor.Encryption;
	using GartaLor.ExceptionLog;

	public partial class WebServiceInterface : IDisposable
	{
		/// <summary>
		/// Reads the upgrade record for a serial number and fills the two configuration values and
		/// the comment through the ref parameters. Only the CALVERENManager role passes the check,
		/// and the serial number is sent to the service without encryption. On an access or
		/// validation failure the ref values are left as the caller passed them.
		/// </summary>
		public int GetUpgradeRecord(string szSerialNumber, ref int nOldConfiguration, ref int nNewConfiguration, ref string szComment, ref string szError)
		{
			// The role check runs before argument validation, so a caller without the role gets
			// "Access denied!" even when the serial number is also empty.
			if (!AccessProtection.Instance.CALVERENManager)
			{
				szError = "Access denied!";
				return -1;
			}
			if (string.IsNullOrEmpty(szSerialNumber))
			{
				szError = "Serial Number cannot be null!";
				return -1;
			}
			int result = 0;
			try
			{
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.GetUpgradeRecord(szSerialNumber, ref nOldConfiguration, ref nNewConfiguration, ref szComment);
				}
				else
				{
					result = this.blackbirdWebService.GetUpgradeRecord(szSerialNumber, ref nOldConfiguration, ref nNewConfiguration, ref szComment);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling GetUpgradeRecord()", ex);
				szError = "WebService unavailable.";
				// Dispose is called on this instance after any exception, as in every method here,
				// so a caller that keeps the object afterward is working with a disposed instance.
				this.Dispose();
				// On failure both configuration outputs become -1, but szComment is not reset, so
				// callers should test the return value before reading the comment.
				nOldConfiguration = -1;
				nNewConfiguration = -1;
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Fills dataTable with all upgrade records from the selected service, and only the
		/// MRXDBAdmistrator role passes the check. Unlike GetAllUserRecords, no column is decrypted
		/// afterwards. Because the table is passed by ref to the service call, the caller's
		/// reference may be replaced.
		/// </summary>
		public int GetAllUpgradeRecords(ref DataTable dataTable, ref string szError)
		{
			if (!AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			int result = 0;
			try
			{
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.GetAllUpgradeRecords(ref dataTable);
				}
				else
				{
					result = this.blackbirdWebService.GetAllUpgradeRecords(ref dataTable);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling GetAllUpgradeRecords()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Creates a user account, and either role is accepted. Every field except the password is
		/// encrypted with Encryption.Encrypt, and the encrypted set goes to the selected service's
		/// AddUserRecord. The validation below leaves out szRealName, szAddressLine2,
		/// szTelephoneNumber and szMobileNumber, so these are the only fields that may be empty.
		/// </summary>
		public int AddUserRecord(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
		{
			if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			// One message covers both an empty required field and an email or password rejected by
			// DataValidation, so szError does not say which argument failed or why.
			if (!DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord) || string.IsNullOrEmpty(szAccess) || string.IsNullOrEmpty(szCompany) || string.IsNullOrEmpty(szAddressLine1) || string.IsNullOrEmpty(szPostCode) || string.IsNullOrEmpty(szCountyState) || string.IsNullOrEmpty(szCountryRegion) || string.IsNullOrEmpty(szEcertCount) || string.IsNullOrEmpty(szPrivilege) || string.IsNullOrEmpty(szNotification) || string.IsNullOrEmpty(szMarketingNotification))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				// Each Encrypt local starts as string.Empty and receives its value from the ref
				// call further down.
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				string szRealNameEncrypt = string.Empty;
				string szAccessEncrypt = string.Empty;
				string szCompanyEncrypt = string.Empty;
				string szAddressLine1Encrypt = string.Empty;
				string szAddressLine2Encrypt = string.Empty;
				string szPostCodeEncrypt = string.Empty;
				string szCountyStateEncrypt = string.Empty;
				string szCountryRegionEncrypt = string.Empty;
				string szTelephoneNumberEncrypt = string.Empty;
				string szMobileNumberEncrypt = string.Empty;
				string szEcertCountEncrypt = string.Empty;
				string szPrivilegeEncrypt = string.Empty;
				string szNotificationEncrypt = string.Empty;
				string szMarketingNotificationEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				// A password exactly 64 characters long is sent unchanged; any other length goes
				// through EncryptPassword. For example, a 12-character password is converted,
				// while a 64-character string goes out exactly as given. The same length test
				// recurs in the other user methods.
				if (szPassWord.Length == 64)
				{
					szPassWordEncrypt = szPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				Encryption.Encrypt(szAccess, ref szAccessEncrypt);
				Encryption.Encrypt(szCompany, ref szCompanyEncrypt);
				Encryption.Encrypt(szAddressLine1, ref szAddressLine1Encrypt);
				Encryption.Encrypt(szAddressLine2, ref szAddressLine2Encrypt);
				Encryption.Encrypt(szPostCode, ref szPostCodeEncrypt);
				Encryption.Encrypt(szCountyState, ref szCountyStateEncrypt);
				Encryption.Encrypt(szCountryRegion, ref szCountryRegionEncrypt);
				Encryption.Encrypt(szTelephoneNumber, ref szTelephoneNumberEncrypt);
				Encryption.Encrypt(szMobileNumber, ref szMobileNumberEncrypt);
				Encryption.Encrypt(szEcertCount, ref szEcertCountEncrypt);
				Encryption.Encrypt(szPrivilege, ref szPrivilegeEncrypt);
				Encryption.Encrypt(szNotification, ref szNotificationEncrypt);
				Encryption.Encrypt(szMarketingNotification, ref szMarketingNotificationEncrypt);
				Encryption.Encrypt(szRealName, ref szRealNameEncrypt);
				// Arguments are passed by position, so the encrypted locals must stay in the order
				// the service method declares. Swapping two adjacent strings would still compile
				// but would send each value under the other's parameter.
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.AddUserRecord(szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.AddUserRecord(szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling AddUserRecord()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Deletes the user record identified by nID and is restricted to the MRXDBAdmistrator
		/// role. nID must be zero or more, and the same required fields as in AddUserRecord must be
		/// present and valid. The ID and the encrypted field locals declared below are passed to
		/// the service's DeleteUserRecord.
		/// </summary>
		public int DeleteUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
		{
			if (!AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			// An nID below zero is rejected with the same "A parameter is null!" message as a
			// missing string.
			if (nID < 0 || !DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord) || string.IsNullOrEmpty(szAccess) || string.IsNullOrEmpty(szCompany) || string.IsNullOrEmpty(szAddressLine1) || string.IsNullOrEmpty(szPostCode) || string.IsNullOrEmpty(szCountyState) || string.IsNullOrEmpty(szCountryRegion) || string.IsNullOrEmpty(szEcertCount) || string.IsNullOrEmpty(szPrivilege) || string.IsNullOrEmpty(szNotification) || string.IsNullOrEmpty(szMarketingNotification))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				string szRealNameEncrypt = string.Empty;
				string szAccessEncrypt = string.Empty;
				string szCompanyEncrypt = string.Empty;
				string szAddressLine1Encrypt = string.Empty;
				string szAddressLine2Encrypt = string.Empty;
				string szPostCodeEncrypt = string.Empty;
				string szCountyStateEncrypt = string.Empty;
				string szCountryRegionEncrypt = string.Empty;
				string szTelephoneNumberEncrypt = string.Empty;
				string szMobileNumberEncrypt = string.Empty;
				string szEcertCountEncrypt = string.Empty;
				string szPrivilegeEncrypt = string.Empty;
				string szNotificationEncrypt = string.Empty;
				string szMarketingNotificationEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				if (szPassWord.Length == 64)
				{
					szPassWordEncrypt = szPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				Encryption.Encrypt(szAccess, ref szAccessEncrypt);
				Encryption.Encrypt(szCompany, ref szCompanyEncrypt);
				Encryption.Encrypt(szAddressLine1, ref szAddressLine1Encrypt);
				Encryption.Encrypt(szAddressLine2, ref szAddressLine2Encrypt);
				Encryption.Encrypt(szPostCode, ref szPostCodeEncrypt);
				Encryption.Encrypt(szCountyState, ref szCountyStateEncrypt);
				Encryption.Encrypt(szCountryRegion, ref szCountryRegionEncrypt);
				Encryption.Encrypt(szTelephoneNumber, ref szTelephoneNumberEncrypt);
				Encryption.Encrypt(szMobileNumber, ref szMobileNumberEncrypt);
				Encryption.Encrypt(szEcertCount, ref szEcertCountEncrypt);
				Encryption.Encrypt(szPrivilege, ref szPrivilegeEncrypt);
				Encryption.Encrypt(szNotification, ref szNotificationEncrypt);
				Encryption.Encrypt(szMarketingNotification, ref szMarketingNotificationEncrypt);
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.DeleteUserRecord(nID, szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.DeleteUserRecord(nID, szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling DeleteUserRecord()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Deletes an account identified only by email address and password, not by ID, and only
		/// the CALVERENManager role may call it. Both values are prepared with the same encryption
		/// and 64-character password rule as in AddUserRecord.
		/// </summary>
		public int DeleteUserRecord2(string szEmailAddress, string szPassWord, ref string szError)
		{
			if (!AccessProtection.Instance.CALVERENManager)
			{
				szError = "Access denied!";
				return -1;
			}
			if (!DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				if (szPassWord.Length == 64)
				{
					szPassWordEncrypt = szPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.DeleteUserRecord2(szEmailAddressEncrypt, szPassWordEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.DeleteUserRecord2(szEmailAddressEncrypt, szPassWordEncrypt);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling DeleteUserRecord2()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Updates the record with the given nID. It is restricted to MRXDBAdmistrator and applies
		/// the same argument rules as DeleteUserRecord.
		/// </summary>
		public int EditUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
		{
			if (!AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			if (nID < 0 || !DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord) || string.IsNullOrEmpty(szAccess) || string.IsNullOrEmpty(szCompany) || string.IsNullOrEmpty(szAddressLine1) || string.IsNullOrEmpty(szPostCode) || string.IsNullOrEmpty(szCountyState) || string.IsNullOrEmpty(szCountryRegion) || string.IsNullOrEmpty(szEcertCount) || string.IsNullOrEmpty(szPrivilege) || string.IsNullOrEmpty(szNotification) || string.IsNullOrEmpty(szMarketingNotification))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				string szRealNameEncrypt = string.Empty;
				string szAccessEncrypt = string.Empty;
				string szCompanyEncrypt = string.Empty;
				string szAddressLine1Encrypt = string.Empty;
				string szAddressLine2Encrypt = string.Empty;
				string szPostCodeEncrypt = string.Empty;
				string szCountyStateEncrypt = string.Empty;
				string szCountryRegionEncrypt = string.Empty;
				string szTelephoneNumberEncrypt = string.Empty;
				string szMobileNumberEncrypt = string.Empty;
				string szEcertCountEncrypt = string.Empty;
				string szPrivilegeEncrypt = string.Empty;
				string szNotificationEncrypt = string.Empty;
				string szMarketingNotificationEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				// The test is written as != 64 with the branches swapped, but the outcome matches
				// the == 64 form used elsewhere: 64 characters are sent as given, and any other
				// length is converted.
				if (szPassWord.Length != 64)
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				else
				{
					szPassWordEncrypt = szPassWord;
				}
				Encryption.Encrypt(szAccess, ref szAccessEncrypt);
				Encryption.Encrypt(szCompany, ref szCompanyEncrypt);
				Encryption.Encrypt(szAddressLine1, ref szAddressLine1Encrypt);
				Encryption.Encrypt(szAddressLine2, ref szAddressLine2Encrypt);
				Encryption.Encrypt(szPostCode, ref szPostCodeEncrypt);
				Encryption.Encrypt(szCountyState, ref szCountyStateEncrypt);
				Encryption.Encrypt(szCountryRegion, ref szCountryRegionEncrypt);
				Encryption.Encrypt(szTelephoneNumber, ref szTelephoneNumberEncrypt);
				Encryption.Encrypt(szMobileNumber, ref szMobileNumberEncrypt);
				Encryption.Encrypt(szEcertCount, ref szEcertCountEncrypt);
				Encryption.Encrypt(szPrivilege, ref szPrivilegeEncrypt);
				Encryption.Encrypt(szNotification, ref szNotificationEncrypt);
				Encryption.Encrypt(szMarketingNotification, ref szMarketingNotificationEncrypt);
				Encryption.Encrypt(szRealName, ref szRealNameEncrypt);
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.EditUserRecord(nID, szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.EditUserRecord(nID, szEmailAddressEncrypt, szPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling EditUserRecord()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// This overload identifies the account by its current email address and password instead
		/// of an ID, and it can change both. Either role may call it, and it maps to the service's
		/// EditUserRecord2. The old and new passwords each follow the 64-character rule
		/// independently. For example, a 64-character old password is sent as given while an
		/// 8-character new one goes through EncryptPassword.
		/// </summary>
		public int EditUserRecord(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
		{
			if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			// All four credentials are validated, so changing only the other fields still requires
			// passing the current email and password as both the old and the new values.
			if (!DataValidation.IsUsernameValid(szOldEmailAddress) || !DataValidation.IsPasswordValid(szOldPassWord) || !DataValidation.IsUsernameValid(szNewEmailAddress) || !DataValidation.IsPasswordValid(szNewPassWord) || string.IsNullOrEmpty(szAccess) || string.IsNullOrEmpty(szCompany) || string.IsNullOrEmpty(szAddressLine1) || string.IsNullOrEmpty(szPostCode) || string.IsNullOrEmpty(szCountyState) || string.IsNullOrEmpty(szCountryRegion) || string.IsNullOrEmpty(szEcertCount) || string.IsNullOrEmpty(szPrivilege) || string.IsNullOrEmpty(szNotification) || string.IsNullOrEmpty(szMarketingNotification))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szOldEmailAddressEncrypt = string.Empty;
				string szOldPassWordEncrypt = string.Empty;
				string szNewEmailAddressEncrypt = string.Empty;
				string szNewPassWordEncrypt = string.Empty;
				string szRealNameEncrypt = string.Empty;
				string szAccessEncrypt = string.Empty;
				string szCompanyEncrypt = string.Empty;
				string szAddressLine1Encrypt = string.Empty;
				string szAddressLine2Encrypt = string.Empty;
				string szPostCodeEncrypt = string.Empty;
				string szCountyStateEncrypt = string.Empty;
				string szCountryRegionEncrypt = string.Empty;
				string szTelephoneNumberEncrypt = string.Empty;
				string szMobileNumberEncrypt = string.Empty;
				string szEcertCountEncrypt = string.Empty;
				string szPrivilegeEncrypt = string.Empty;
				string szNotificationEncrypt = string.Empty;
				string szMarketingNotificationEncrypt = string.Empty;
				Encryption.Encrypt(szOldEmailAddress, ref szOldEmailAddressEncrypt);
				if (szOldPassWord.Length == 64)
				{
					szOldPassWordEncrypt = szOldPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szOldPassWord, ref szOldPassWordEncrypt);
				}
				Encryption.Encrypt(szNewEmailAddress, ref szNewEmailAddressEncrypt);
				if (szNewPassWord.Length == 64)
				{
					szNewPassWordEncrypt = szNewPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szNewPassWord, ref szNewPassWordEncrypt);
				}
				Encryption.Encrypt(szAccess, ref szAccessEncrypt);
				Encryption.Encrypt(szCompany, ref szCompanyEncrypt);
				Encryption.Encrypt(szAddressLine1, ref szAddressLine1Encrypt);
				Encryption.Encrypt(szAddressLine2, ref szAddressLine2Encrypt);
				Encryption.Encrypt(szPostCode, ref szPostCodeEncrypt);
				Encryption.Encrypt(szCountyState, ref szCountyStateEncrypt);
				Encryption.Encrypt(szCountryRegion, ref szCountryRegionEncrypt);
				Encryption.Encrypt(szTelephoneNumber, ref szTelephoneNumberEncrypt);
				Encryption.Encrypt(szMobileNumber, ref szMobileNumberEncrypt);
				Encryption.Encrypt(szEcertCount, ref szEcertCountEncrypt);
				Encryption.Encrypt(szPrivilege, ref szPrivilegeEncrypt);
				Encryption.Encrypt(szNotification, ref szNotificationEncrypt);
				Encryption.Encrypt(szMarketingNotification, ref szMarketingNotificationEncrypt);
				Encryption.Encrypt(szRealName, ref szRealNameEncrypt);
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.EditUserRecord2(szOldEmailAddressEncrypt, szOldPassWordEncrypt, szNewEmailAddressEncrypt, szNewPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.EditUserRecord2(szOldEmailAddressEncrypt, szOldPassWordEncrypt, szNewEmailAddressEncrypt, szNewPassWordEncrypt, szRealNameEncrypt, szAccessEncrypt, szCompanyEncrypt, szAddressLine1Encrypt, szAddressLine2Encrypt, szPostCodeEncrypt, szCountyStateEncrypt, szCountryRegionEncrypt, szTelephoneNumberEncrypt, szMobileNumberEncrypt, szEcertCountEncrypt, szPrivilegeEncrypt, szNotificationEncrypt, szMarketingNotificationEncrypt);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling EditUserRecord2()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Looks up one account by email address and password and returns its other fields
		/// decrypted through the ref parameters; either role may call it. The encrypted email and
		/// password are passed by ref to the service, but nothing is read back from them, so the
		/// caller's szEmailAddress and szPassWord are never changed.
		/// </summary>
		public int GetUserRecord(string szEmailAddress, string szPassWord, ref string szRealName, ref string szAccess, ref string szCompany, ref string szAddressLine1, ref string szAddressLine2, ref string szPostCode, ref string szCountyState, ref string szCountryRegion, ref string szTelephoneNumber, ref string szMobileNumber, ref string szEcertCount, ref string szPrivilege, ref string szNotification, ref string szMarketingNotification, ref string szError)
		{
			if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			if (!DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				string szRealNameEncrypt = string.Empty;
				string szAccessEncrypt = string.Empty;
				string szCompanyEncrypt = string.Empty;
				string szAddressLine1Encrypt = string.Empty;
				string szAddressLine2Encrypt = string.Empty;
				string szPostCodeEncrypt = string.Empty;
				string szCountyStateEncrypt = string.Empty;
				string szCountryRegionEncrypt = string.Empty;
				string szTelephoneNumberEncrypt = string.Empty;
				string szMobileNumberEncrypt = string.Empty;
				string szEcertCountEncrypt = string.Empty;
				string szPrivilegeEncrypt = string.Empty;
				string szNotificationEncrypt = string.Empty;
				string szMarketingNotificationEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				if (szPassWord.Length == 64)
				{
					szPassWordEncrypt = szPassWord;
				}
				else
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				// The encrypted credentials are sent together with the remaining Encrypt locals,
				// which the service fills through ref for the decryption step below.
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.GetUserRecord(ref szEmailAddressEncrypt, ref szPassWordEncrypt, ref szRealNameEncrypt, ref szAccessEncrypt, ref szCompanyEncrypt, ref szAddressLine1Encrypt, ref szAddressLine2Encrypt, ref szPostCodeEncrypt, ref szCountyStateEncrypt, ref szCountryRegionEncrypt, ref szTelephoneNumberEncrypt, ref szMobileNumberEncrypt, ref szEcertCountEncrypt, ref szPrivilegeEncrypt, ref szNotificationEncrypt, ref szMarketingNotificationEncrypt);
				}
				else
				{
					result = this.blackbirdWebService.GetUserRecord(ref szEmailAddressEncrypt, ref szPassWordEncrypt, ref szRealNameEncrypt, ref szAccessEncrypt, ref szCompanyEncrypt, ref szAddressLine1Encrypt, ref szAddressLine2Encrypt, ref szPostCodeEncrypt, ref szCountyStateEncrypt, ref szCountryRegionEncrypt, ref szTelephoneNumberEncrypt, ref szMobileNumberEncrypt, ref szEcertCountEncrypt, ref szPrivilegeEncrypt, ref szNotificationEncrypt, ref szMarketingNotificationEncrypt);
				}
				// Decryption runs whatever code the service returned, so a caller must check the
				// result before trusting these outputs. If one Decrypt call throws, the fields
				// already decrypted keep their new values, later fields keep the caller's values,
				// and -1 is returned.
				Encryption.Decrypt(szRealNameEncrypt, ref szRealName);
				Encryption.Decrypt(szAccessEncrypt, ref szAccess);
				Encryption.Decrypt(szCompanyEncrypt, ref szCompany);
				Encryption.Decrypt(szAddressLine1Encrypt, ref szAddressLine1);
				Encryption.Decrypt(szAddressLine2Encrypt, ref szAddressLine2);
				Encryption.Decrypt(szPostCodeEncrypt, ref szPostCode);
				Encryption.Decrypt(szCountyStateEncrypt, ref szCountyState);
				Encryption.Decrypt(szCountryRegionEncrypt, ref szCountryRegion);
				Encryption.Decrypt(szTelephoneNumberEncrypt, ref szTelephoneNumber);
				Encryption.Decrypt(szMobileNumberEncrypt, ref szMobileNumber);
				Encryption.Decrypt(szEcertCountEncrypt, ref szEcertCount);
				Encryption.Decrypt(szPrivilegeEncrypt, ref szPrivilege);
				Encryption.Decrypt(szNotificationEncrypt, ref szNotification);
				Encryption.Decrypt(szMarketingNotificationEncrypt, ref szMarketingNotification);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling GetUserRecord()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Loads every user row into dataTable and decrypts the row contents in place; either role
		/// may call it. If the service leaves dataTable null, the loop below throws, and the catch
		/// turns that into -1 with "WebService unavailable."
		/// </summary>
		public int GetAllUserRecords(ref DataTable dataTable, ref string szError)
		{
			if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			int result = 0;
			try
			{
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.GetAllUserRecords(ref dataTable);
				}
				else
				{
					result = this.blackbirdWebService.GetAllUserRecords(ref dataTable);
				}
				foreach (DataRow dataRow in dataTable.Rows)
				{
					// Column 0 and column 2 are left as received, and every other column is
					// replaced by its decrypted text. For example, in a row of five columns,
					// indices 1, 3 and 4 are decrypted. Each cell is read through ToString and
					// written back as a string, so every decrypted column must accept a string
					// value or the assignment throws.
					for (int i = 1; i < dataRow.ItemArray.Length; i++)
					{
						if (i != 2)
						{
							string str = string.Empty;
							Encryption.Decrypt(dataRow[i].ToString(), ref str);
							dataRow[i] = str;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling GetAllUserRecords()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				return -1;
			}
			return result;
		}

		/// <summary>
		/// Reports whether the credentials held by a User loaded through ReadFromRegistry exist on
		/// the selected service. It returns false, rather than an error code, on every failure
		/// path. The stored password is passed with alreadyEncryptedPassword set to true, so it is
		/// sent as read, whatever its length.
		/// </summary>
		public bool RegisteredUserExists()
		{
			bool result;
			try
			{
				if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
				{
					result = false;
				}
				else
				{
					User user = new User();
					// result is set to false before the call because UserExists leaves bExists
					// untouched when it rejects access or arguments. The integer code UserExists
					// returns is ignored, so only bExists decides the answer.
					result = false;
					user.ReadFromRegistry();
					string szError = string.Empty;
					this.UserExists(user.UserName, user.Password, ref result, ref szError, true);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling GetAllUserRecords()", ex);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Asks the selected service whether an account with this email address and password exists
		/// and sets bExists; the return value is the service's code or -1. bExists is written only
		/// by the service call or forced to false on an exception, so the early returns leave it as
		/// the caller passed it.
		/// </summary>
		public int UserExists(string szEmailAddress, string szPassWord, ref bool bExists, ref string szError, bool alreadyEncryptedPassword = false)
		{
			if (!AccessProtection.Instance.CALVERENManager && !AccessProtection.Instance.MRXDBAdmistrator)
			{
				szError = "Access denied!";
				return -1;
			}
			if (!DataValidation.IsUsernameValid(szEmailAddress) || !DataValidation.IsPasswordValid(szPassWord))
			{
				szError = "A parameter is null!";
				return -1;
			}
			int result = 0;
			try
			{
				string szEmailAddressEncrypt = string.Empty;
				string szPassWordEncrypt = string.Empty;
				Encryption.Encrypt(szEmailAddress, ref szEmailAddressEncrypt);
				// Unlike the other methods, the password is sent unchanged when
				// alreadyEncryptedPassword is true or when it has 64 or more characters; only
				// shorter ones go through EncryptPassword. For example, with the flag false, a
				// 70-character password would be sent as given here, whereas AddUserRecord would
				// convert it.
				if (!alreadyEncryptedPassword && szPassWord.Length < 64)
				{
					Encryption.EncryptPassword(szPassWord, ref szPassWordEncrypt);
				}
				else
				{
					szPassWordEncrypt = szPassWord;
				}
				if (WebServiceInterface.WebServiceConnected == WebServiceInterface.WebServiceConnectedEnum.CALVERENWebService)
				{
					result = this.calverenWebService.UserExists(szEmailAddressEncrypt, szPassWordEncrypt, ref bExists);
				}
				else
				{
					result = this.blackbirdWebService.UserExists(szEmailAddressEncrypt, szPassWordEncrypt, ref bExists);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("Exception calling UserExists()", ex);
				szError = "WebService unavailable.";
				this.Dispose();
				bExists = false;
				return -1;
			}
			return result;
		}
	}
}
