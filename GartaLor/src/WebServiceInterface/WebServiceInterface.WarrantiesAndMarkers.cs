/*
 * Forwards user, extended-warranty, marker, marker-mode and message operations to one of two web
 * service clients, calverenWebService or blackbirdWebService, chosen on each call by the shared
 * WebServiceConnected value. Most methods follow the same path: check rights on the
 * AccessProtection singleton, validate a few inputs, then call the matching client method inside a
 * try block and return its count. A failed check returns -1 with a message in szError. When a call
 * throws, the exception is written to ExceptionLog, szError becomes "Web Service Error", Dispose
 * is called on this instance and -1 is returned. User names, senders, subjects and bodies go
 * through Encryption before they reach a service, and stored user names are decrypted for
 * comparison. GetAllExtendedWarrantyRecords is the one method here that recreates a missing
 * client, and afterwards it leaves alive only the client that WebServiceConnected selects.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GartaLor.WebServiceInterface
{
    /// <summary>
    /// A public class to work with the WebServiceInterface web service
    /// </summary>
    public partial class WebServiceInterface: IDisposable
    {
		/// <summary>
		/// Returns true if the username exists
		/// </summary>
		public int UserNameExists(string szUserName, ref Boolean bExists)
		{
			// Local Variables 
			int nNumberOfRecords = 0;

			// Exceptions
            try
            {
                // Cleared first so the caller sees false when no row matches or when the fetch
                // throws before the loop finds a match.
                bExists = false;

                // Get the list of all usernames
                DataTable dataTable = new DataTable();
				// The table is named before the call and passed by reference, so the service may
				// fill it or hand back another table; nNumberOfRecords takes the count that the
				// service's GetAllUserRecords returns.
				dataTable.TableName = "User";
                // The service named by WebServiceConnected receives the call. Any value other than
                // the Calveren one routes to the second service.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
				    nNumberOfRecords = calverenWebService.GetAllUserRecords(ref dataTable);
		        else
					nNumberOfRecords = blackbirdWebService.GetAllUserRecords(ref dataTable);

                // Iterate through the datatable and decrypt the user name
                foreach (DataRow r in dataTable.Rows)
                {
                    // Decryption
                    string szDecValue = string.Empty;
                    // Column index 1 of each row is decrypted into szDecValue, which starts as an
                    // empty string; the comparison below uses whatever it holds after the call.
                    bool bDec = Encryption.Encryption.Decrypt(r[1].ToString(), ref szDecValue);

                    // Compare
                    if (string.Compare(szUserName, szDecValue) == 0)
                    {
                        // string.Compare with two arguments is case-sensitive and culture-aware,
                        // so "Bob" and "bob" do not match here; the loop stops at the first match.
                        bExists = true;
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                // No szError exists in this method, so a caller learns of the exception only
                // through bExists staying false and the returned count: 0 when the fetch threw, or
                // the fetched count when a later row threw.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: UserNameExists", exception);
                Dispose();
            }

            // Returns the count from GetAllUserRecords, not the match result, so callers must read
            // bExists for the answer; for example 12 fetched users with a match on the third still
            // returns 12.
            return nNumberOfRecords;
        }

        /// <summary>
        /// Reserved for updating the password of a user; currently performs no update
        /// </summary>
        public int UpdatePassword(DataGridView mDataGridView)
        {
            // Local Variables
            int nNumberOfRecords = 0;
            string szUserName = string.Empty;
            string szPassword = string.Empty;

            // Exceptions
            try
            {
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: UserNameExists", exception);
                Dispose();
            }

            return nNumberOfRecords;
        }
 
        /// <summary>
        /// Gets the user id from the username
        /// </summary>
        public int GetUserIDFromUserName(string szUserName, ref int nID, ref string szError)
        {
            // Do not continue if cannot access electrospray
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Either the CALVEREN manager right or the database administrator right is enough
                // for this call.
                szError = "User does not have Control Soft access";
                // On success the return value is the user ID itself, so -1 is the only failure
                // signal for this method.
                return -1;
            }

            // Checked after the rights test, so a caller without rights gets the access message
            // even for a malformed name; a name that fails DataValidation never reaches Encryption
            // or a service.
            if (!GartaLor.DataValidation.DataValidation.IsUsernameValid(szUserName))
            {
                szError = "Invalid user name";
                return -1;
            }

			// Exceptions
            try
            {
                // Encrypt
                string szEncValue = string.Empty;
                // Only the encrypted form of the name is sent to the service; szEncValue starts
                // empty and holds what Encrypt wrote.
                bool bEnc = Encryption.Encryption.Encrypt(szUserName, ref szEncValue);

                // Get the user name
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
		            calverenWebService.GetUserIDFromUserName(szEncValue, ref nID);
                else
					blackbirdWebService.GetUserIDFromUserName(szEncValue, ref nID);
            }
            catch (Exception exception)
            {
                // nID is not reset here, unlike in AddMessageRecord, so callers should test the
                // return value for -1 rather than trust nID.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: GetUserIDFromUserName", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            // Returns the ID rather than a record count: the same value the service wrote into
            // nID.
            return nID;
        }

        /// <summary>
        /// Adds an extended warranty record
        /// </summary>
        public int AddExtendedWarrantyRecord(string szUser, string szSerialNumber, string szPurchaseDate,
            string szRegistrationDate, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if(!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Either the manager or the administrator right allows adding; no field is
                // validated, so the serial number and date strings go to the service exactly as
                // given.
                szError = "User does not have Control Soft access";
                    return -1;
                }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // The four strings are passed unencrypted and in the same order to either client,
                // and the count that client returns becomes the result.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.AddExtendedWarrantyRecord(szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
                else
					nNumberOfRecords = blackbirdWebService.AddExtendedWarrantyRecord(szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
            }
            catch (Exception exception)
            {
                // Like the other record methods, the catch logs under the method's name, sets
                // szError, calls Dispose on this instance and returns -1, so -1 is the only
                // failure value callers receive.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: AddExtendedWarrantyRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Deletes an extended warranty record
        /// </summary>
        public int DeleteExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber,
            string szPurchaseDate, string szRegistrationDate, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if(!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Same two-right rule as the add, even though this removes data; the marker and
                // message deletes below are stricter.
                szError = "User does not have Control Soft access";
                    return -1;
            }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // nID and all four fields are forwarded unchanged; nID is not range-checked here,
                // unlike in the marker deletes.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.DeleteExtendedWarrantyRecord(nID, szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
                else
					nNumberOfRecords = blackbirdWebService.DeleteExtendedWarrantyRecord(nID, szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteExtendedWarrantyRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Deletes all extended warranty records for a user
        /// </summary>
        public int DeleteAllExtendedWarrantyRecordsForUser(string szUser, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Rights are checked before anything else, so a caller without them never reaches
                // the service.
                szError = "User does not have Control Soft access";
                    return -1;
                }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // The result is the count the service reports for this user; zero is passed back
                // as a normal result, not as an error.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.DeleteAllExtendedWarrantyRecordsForUser(szUser);
                else
                    nNumberOfRecords = blackbirdWebService.DeleteAllExtendedWarrantyRecordsForUser(szUser);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteAllExtendedWarrantyRecordsForUser", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Edits an extended warranty record
        /// </summary>
        public int EditExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate,
            string szRegistrationDate, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if(!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Same rights and routing as the add; nothing is validated, so a negative nID
                // reaches the service.
                szError = "User does not have Control Soft access";
                    return -1;
            }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // The ID and the four text fields are sent together and unencrypted to whichever
                // client is selected.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.EditExtendedWarrantyRecord(nID, szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
                else
					nNumberOfRecords = blackbirdWebService.EditExtendedWarrantyRecord(nID, szUser, szSerialNumber,
                        szPurchaseDate, szRegistrationDate);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: EditExtendedWarrantyRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Returns true if the registration exists 
        /// </summary>
        public int RegistrationExists(string szUser, string szSerialNumber, ref Boolean bExists, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if(!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Either the manager or the administrator right is enough to query a registration.
                szError = "User does not have Control Soft access";
                    return -1;
                }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // bExists is passed by reference to the chosen service, which sets it; the return
                // value is the service's count, not the existence answer.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.RegistrationExists(szUser, szSerialNumber, ref bExists);
                else
                    nNumberOfRecords = blackbirdWebService.RegistrationExists(szUser, szSerialNumber, ref bExists);
            }
            catch (Exception exception)
            {
                // bExists is not reset on this path, so callers should check for -1 before reading
                // it.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: RegistrationExists", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }
        
        /// <summary>
        /// Gets all extended warranty records
        /// </summary>
        public int GetAllExtendedWarrantyRecords(ref DataTable dataTable, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if(!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
                {
                // Both clients are contacted below, whatever WebServiceConnected holds, yet the
                // rights required are the same as for a single-service call.
                szError = "User does not have Control Soft access";
                    return -1;
            }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
				// Create if delegates were disposed off
				if (calverenWebService == null)
					calverenWebService = new GartaLor.CalverenWebService.CalverenWebService();
				// Each client is created only if its field is null, so the client nulled at the
				// end of an earlier successful call is rebuilt each time this method runs.
				if (blackbirdWebService == null)
					blackbirdWebService = new GartaLor.BlackbirdWebService.BlackbirdWebService();

				// Get the number of records from both webservices
				nNumberOfRecords += calverenWebService.GetAllExtendedWarrantyRecords(ref dataTable);
				// Counts are summed and the same table reference goes to both calls; for example 3
				// records from Calveren and 5 from Blackbird give 8. If the first call throws, the
				// second is never made.
				nNumberOfRecords += blackbirdWebService.GetAllExtendedWarrantyRecords(ref dataTable);

				// At the end, all we need is the webservice which was used for logging in
				if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
				{
					// The unused client is disposed and set to null so the other methods touch
					// only the client that WebServiceConnected selects; this is why the next call
					// to this method must recreate it.
					blackbirdWebService.Dispose();
					blackbirdWebService = null;
				}
				else
				{
					// Mirror of the branch above for a Blackbird connection: here the Calveren
					// client is released instead.
					calverenWebService.Dispose();
					calverenWebService = null;
				}
            }
            catch (Exception exception)
            {
                // An exception from either service skips the release step above, so both client
                // fields may still be set when Dispose runs.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: GetAllExtendedWarrantyRecords", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            // This sum covers both services, unlike every other count in this class, which comes
            // from a single client.
            return nNumberOfRecords;
        }

        /// <summary>
        /// Adds a marker record to the database
        /// </summary>
        public int AddMarkerRecord(string szMarker, int nValue, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
				!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Either the manager or the administrator right allows adding a marker.
				szError = "User does not have Control Soft access";
				return -1;
			}

			// Validate inputs
			if (string.IsNullOrEmpty(szMarker))
			{
				// Only null or empty names are rejected; nValue is sent as given, including zero
				// or negative numbers.
				szError = "Marker name not specified";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // Marker name and value are sent unencrypted.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.AddMarkerRecord(szMarker, nValue);
                else
					nNumberOfRecords = blackbirdWebService.AddMarkerRecord(szMarker, nValue);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: AddMarkerRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Deletes a marker record
        /// </summary>
        public int DeleteMarkerRecord(int nID, string szMarker, int nValue, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Deleting a marker requires the database administrator right alone; the manager
				// right that allows adding does not allow deleting.
				szError = "User does not have Control Soft access";
				return -1;
			}

			// Validate inputs
			if (nID < 0 || (string.IsNullOrEmpty(szMarker)))
			{
				// A negative nID and a missing name give this same message; for example nID -1
				// with name "A" is reported as "Marker name not specified". An nID of 0 passes.
				szError = "Marker name not specified";
				return -1;
			}

			// Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // The ID, name and value are all forwarded, and the client's count becomes the
                // result.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.DeleteMarkerRecord(nID, szMarker, nValue);
                else
					nNumberOfRecords = blackbirdWebService.DeleteMarkerRecord(nID, szMarker, nValue);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteMarkerRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Edits a marker record
        /// </summary>
        public int EditMarkerRecord(int nID, string szMarker, int nValue, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Same administrator-only rule and the same input checks as DeleteMarkerRecord.
				szError = "User does not have Control Soft access";
				return -1;
			}

			// Validate inputs
			if (nID < 0 || string.IsNullOrEmpty(szMarker))
			{
				szError = "Marker name not specified";
				return -1;
			}

			// Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // Routing follows WebServiceConnected, and the edited values are sent unencrypted.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.EditMarkerRecord(nID, szMarker, nValue);
                else
					nNumberOfRecords = blackbirdWebService.EditMarkerRecord(nID, szMarker, nValue);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: EditMarkerRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Gets all marker records
        /// </summary>
        public int GetAllMarkerRecords(ref DataTable dataTable, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
				!AccessProtection.AccessProtection.Instance.LorraBex &&
				!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Reading markers, like reading marker modes, also accepts the LorraBex right; any
				// one of the three rights is enough.
				szError = "User does not have Control Soft access";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // dataTable is passed by reference, so the service may fill it or replace the
                // caller's table.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.GetAllMarkerRecords(ref dataTable);
                else
					nNumberOfRecords = blackbirdWebService.GetAllMarkerRecords(ref dataTable);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: GetAllMarkerRecords", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }
    
        /// <summary>
        /// Gets a marker id from name
        /// </summary>
        public int GetMarkerIDFromName(string szMarker, ref int nId, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
	            // Only administrators may look up an ID; szMarker is not checked, so a null or
	            // empty name reaches the service.
	            szError = "User does not have Control Soft access";
	            return -1;
            }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // Unlike GetUserIDFromUserName, the return value here is the service's count, the
                // ID arrives only through nId, and the name is sent unencrypted.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.GetMarkerIDFromName(szMarker, ref nId);
                else
					nNumberOfRecords = blackbirdWebService.GetMarkerIDFromName(szMarker, ref nId);
            }
            catch (Exception exception)
            {
                // nId is not reset on this path, so test the return value before using it.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: GetMarkerIDFromName", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }
       
        /// <summary>
        /// Adds a marker mode record
        /// </summary>
        public int AddMarkerModeRecord(int nModeID, int nMarkerID, int nAdcSample, int nRepeatControl, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
				!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// None of the four integers is validated; they go to the service in the order
				// given.
				szError = "User does not have Control Soft access";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.AddMarkerModeRecord(nModeID, nMarkerID, nAdcSample, nRepeatControl);
                else
					nNumberOfRecords = blackbirdWebService.AddMarkerModeRecord(nModeID, nMarkerID, nAdcSample, nRepeatControl);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: AddMarkerModeRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Deletes a marker mode record
        /// </summary>
        public int DeleteMarkerModeRecord(int nID, int nModeID, int nMarkerID, int nAdcSample, int nRepeatControl, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Administrator only, like the marker edits and deletes above.
				szError = "User does not have Control Soft access";
				return -1;
			}

			// Validate inputs
			if (nID < 0)
			{
				// Only nID is checked, and only for being negative; the other four values are sent
				// as given.
				szError = "Invalid input parameters";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.DeleteMarkerModeRecord(nID, nModeID, nMarkerID, nAdcSample, nRepeatControl);
                else
					nNumberOfRecords = blackbirdWebService.DeleteMarkerModeRecord(nID, nModeID, nMarkerID, nAdcSample, nRepeatControl);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteMarkerModeRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Edits a marker mode record
        /// </summary>
        public int EditMarkerModeRecord(int nID, int nModeID, int nMarkerID, int nAdcSample, int nRepeatControl,
            ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Same administrator-only rule as DeleteMarkerModeRecord.
				szError = "User does not have Control Soft access";
				return -1;
			}

			// Validate inputs
			if (nID < 0)
			{
				// As with the delete, an nID of 0 passes and only negative IDs are refused.
				szError = "Invalid input parameters";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.EditMarkerModeRecord(nID, nModeID, nMarkerID, nAdcSample, nRepeatControl);
                else
					nNumberOfRecords = blackbirdWebService.EditMarkerModeRecord(nID, nModeID, nMarkerID, nAdcSample, nRepeatControl);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteMarkerModeRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }

        /// <summary>
        /// Gets all marker mode records
        /// </summary>
        public int GetAllMarkerModeRecords(ref DataTable dataTable, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
				!AccessProtection.AccessProtection.Instance.LorraBex && 
				!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Same three-right rule as GetAllMarkerRecords.
				szError = "User does not have Control Soft access";
				return -1;
			}

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // dataTable goes by reference, so the service may fill or replace the caller's
                // table.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.GetAllMarkerModeRecords(ref dataTable);
                else
					nNumberOfRecords = blackbirdWebService.GetAllMarkerModeRecords(ref dataTable);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: GetAllMarkerModeRecords", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            return nNumberOfRecords;
        }
    
        /// <summary>
        /// Adds a messaging record to the database
        /// </summary>
        public int SendMessage(string szUsername, string szFrom, string szTo, int nDay, int nMonth, int nYear,
            int nHour, int nMinute, int nSecond, string szSubject, string szBody, ref string szError)
        {
			// Do not continue if cannot access electrospray
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                // The same rights check runs again inside AddMessageRecord, so both checks must
                // allow the caller.
                szError = "User does not have Control Soft access";
                    return -1;
            }

            // Exceptions
            int nNumberOfRecords = 0;
            try
            {
                // Add a message record
                int nID = -1;
                // Validation and encryption of the sender, subject and body happen inside
                // AddMessageRecord, which also writes the new message's ID into nID for the second
                // step.
                nNumberOfRecords = AddMessageRecord(szUsername, szFrom, nDay, nMonth, nYear, nHour, nMinute,
                    nSecond, szSubject, szBody, ref nID, ref szError);
                // A -1 here comes with szError already set by AddMessageRecord, so it is returned
                // as is.
                if (nNumberOfRecords == -1)
                    return -1;

                // Add to all users in the list
                string szUserList = "Allusers";
                // This call overwrites the count from AddMessageRecord, so the return value
                // reflects only the recipient step. If the first step failed, the method has
                // already returned -1 and no recipient record is attempted.
                nNumberOfRecords = AddMessageToRecord(nID, szTo, szUserList, ref szError);
            }
            catch (Exception exception)
            {
                // An exception in either step lands here; if it comes from the second step, the
                // message record call has already completed.
                ExceptionLog.ExceptionLog.Instance.Write("WebService: SendMessage", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            // The value is the recipient step's result, not the message record count.
            return nNumberOfRecords;
        }

        /// <summary>
        /// Adds a messaging record to the database
        /// </summary>
        public int AddMessageRecord(string szUsername, string szFrom, int nDay, int nMonth, int nYear,
            int nHour, int nMinute, int nSecond, string szSubject, string szBody, ref int nID, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
				!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// SendMessage runs this same check before calling here, so a direct call and a
				// call through SendMessage follow the same rule.
				szError = "User does not have Control Soft access";
				return -1;
			}

            // Validate
			int nNumberOfRecords = 0;
            // Only the sender name and the day, month and year are validated; szUsername, the time
            // fields, subject and body are not. Each date part is turned into its decimal text
            // before IsIntValid sees it, for example 7 becomes "7".
            if (!(GartaLor.DataValidation.DataValidation.IsUsernameValid(szFrom))     ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nDay.ToString())) ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nMonth.ToString())) ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nYear.ToString())))
            {
                    szError = "Invalid input parameters";
                    return -1;
            }

            // Exceptions
            try
            {
                // Encryptions
                string szEncValueUsername = string.Empty;
                // Four encrypted copies are made, while the date and time integers are sent in
                // plain form.
                string szEncValueFrom = string.Empty;
                string szEncValueSubjectName = string.Empty;
                string szEncValueBodyName = string.Empty;
                Encryption.Encryption.Encrypt(szUsername, ref szEncValueUsername);
                Encryption.Encryption.Encrypt(szFrom, ref szEncValueFrom);
                bool bEncSubject = Encryption.Encryption.Encrypt(szSubject, ref szEncValueSubjectName);
                bool bEncBody = Encryption.Encryption.Encrypt(szBody, ref szEncValueBodyName);

                // The service writes the new record's ID into nID by reference; SendMessage passes
                // that ID on to the recipient step.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.AddMessageRecord(szEncValueUsername, szEncValueFrom,
                        nDay, nMonth, nYear, nHour, nMinute, nSecond, szEncValueSubjectName, szEncValueBodyName,
                        ref nID);
                else
					nNumberOfRecords = blackbirdWebService.AddMessageRecord(szEncValueUsername, szEncValueFrom,
						nDay, nMonth, nYear, nHour, nMinute, nSecond, szEncValueSubjectName, szEncValueBodyName,
                        ref nID);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: AddMessageRecord", exception);
                szError = "Web Service Error";
                // nID is set to -1 on an exception so callers do not pass on an ID from a failed
                // add.
                nID = -1;
                Dispose();
                return -1;
            }
            // Returns the service's count; the new ID comes back through nID.
            return nNumberOfRecords;
        }

        /// <summary>
        /// Deletes a message record from the database
        /// </summary>
        public int DeleteMessageRecord(int nID, string szUsername, string szFrom, int nDay, int nMonth, int nYear,
            int nHour, int nMinute, int nSecond, string szSubject, string szBody, ref string szError)
        {
			// Do not continue if cannot access electrospray
			if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
			{
				// Deleting messages requires the administrator right, while adding also accepts
				// the manager right.
				szError = "User does not have Control Soft access";
				return -1;
			}

            // Validate
			int nNumberOfRecords = 0;
            // Same checks as AddMessageRecord, so a delete with an invalid sender name is refused
            // before any service call, even when nID is valid.
            if (!(GartaLor.DataValidation.DataValidation.IsUsernameValid(szFrom)) ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nDay.ToString())) ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nMonth.ToString())) ||
                !(GartaLor.DataValidation.DataValidation.IsIntValid(nYear.ToString())))
            {
                    szError = "Invalid input parameters";
                    return -1;
            }

            // Exceptions
            try
            {
                // Encryptions
                string szEncValueUsername = string.Empty;
                string szEncValueFrom = string.Empty;
                string szEncValueSubject = string.Empty;
                string szEncValueBodyName = string.Empty;
                // Each text field is encrypted the same way as in AddMessageRecord before it is
                // sent along with nID.
                bool bUserNameEnc = Encryption.Encryption.Encrypt(szUsername, ref szEncValueUsername);
                Encryption.Encryption.Encrypt(szFrom, ref szEncValueFrom);
                bool bEncSubject = Encryption.Encryption.Encrypt(szSubject, ref szEncValueSubject);
                bool bEncBody = Encryption.Encryption.Encrypt(szBody, ref szEncValueBodyName);

                // nID is not range-checked here, so a negative ID reaches the service.
                if (WebServiceConnected == WebServiceConnectedEnum.USE_CALVEREN_WEBSERVICE)
                    nNumberOfRecords = calverenWebService.DeleteMessageRecord(nID, szEncValueUsername,
                        szEncValueFrom, nDay, nMonth, nYear, nHour, nMinute, nSecond, szEncValueSubject,
					    szEncValueBodyName);
                else
					nNumberOfRecords = blackbirdWebService.DeleteMessageRecord(nID, szEncValueUsername,
						szEncValueFrom,	nDay, nMonth, nYear, nHour, nMinute, nSecond, szEncValueSubject,
					    szEncValueBodyName);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebService: DeleteMessageRecord", exception);
                szError = "Web Service Error";
                Dispose();
                return -1;
            }
            // Returns the service's count for the delete.
            return nNumberOfRecords;
        }
    }
}
