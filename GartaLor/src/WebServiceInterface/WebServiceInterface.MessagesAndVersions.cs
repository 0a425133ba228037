/*
 * Gives WebServiceInterface its message, message-to-record and version-record operations, each as
 * a front end over two web service clients. Every public method follows the same path. It checks a
 * role on AccessProtection.Instance and validates its parameters with DataValidation. It then
 * encrypts outgoing text, calls mCalverenWebService or mBlackbirdWebService depending on
 * WebServiceConnected, and decrypts returned text in place. A missing role, an invalid parameter
 * or any exception gives -1 with szError set; otherwise the back end's integer result is passed
 * through unchanged. Every exception is logged to ExceptionLog.Instance, and then Dispose is
 * called on this instance before returning.
 */
using System;
using System.Data;

namespace GartaLor.WebServiceInterface
{
    using GartaLor.AccessProtection;
    using GartaLor.ExceptionLog;
    using GartaLor.Encryption;
    using GartaLor.CalverenWebService;
    using GartaLor.BlackbirdWebService;
    using GartaLor.DataValidation;

    /// <summary>
    /// Singleton class to handle all web service calls
    /// </summary>
    public partial class WebServiceInterface : IDisposable
    {
        /// <summary>
        /// Method to edit an exisiting MessageRecord in the database.
        /// </summary>
        public int EditMessageRecord(int nID, string szUsername, string szFrom, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, 
            string szBody, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                // A missing role is reported with the not-logged-in text and ends the call with -1
                // before any validation, encryption or network work is done.
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // succeeded starts at 0, but every path that reaches the final return overwrites it
            // with the back-end result, and every early exit returns -1 directly instead.
            int succeeded = 0;

            // Only szFrom is checked as a username, and only day, month and year go through
            // IsIntValid, each first turned into a string for the string-based check. szUsername,
            // the hour, minute, second, subject and body reach the back end without a
            // DataValidation check.
            if ((!DataValidation.IsUsernameValid(szFrom)) ||
                (!DataValidation.IsIntValid(nDay.ToString())) || (!DataValidation.IsIntValid(nMonth.ToString())) || (!DataValidation.IsIntValid(nYear.ToString())))
            {
                // Because of || short-circuiting, the checks after the first failing one are
                // skipped, and every failure gives the same invalid-parameter message.
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                // Each text field is encrypted into its own local before the call, so only the
                // encrypted form goes to either web service. The ID and the date and time parts
                // are sent as plain integers.
                string szEncryptedUsername = string.Empty;
                string szEncryptedFrom = string.Empty;
                string szEncryptedSubject = string.Empty;
                string szEncryptedBody = string.Empty;
                // Encrypt hands back its result through the ref argument. The locals start as
                // string.Empty, so that is what gets sent for any target Encrypt does not assign.
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                Encryption.Encrypt(szFrom, ref szEncryptedFrom);
                Encryption.Encrypt(szSubject, ref szEncryptedSubject);
                Encryption.Encrypt(szBody, ref szEncryptedBody);

                // Any value other than the CALVEREN connection falls through to the Blackbird
                // service, so Blackbird is the default back end.
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    // Several neighbouring parameters are all int, so a swapped pair such as nDay
                    // and nMonth would still compile; the order must match the back end's
                    // signature by position.
                    succeeded = mCalverenWebService.EditMessageRecord(nID, szEncryptedUsername, szEncryptedFrom, nDay, nMonth, nYear, nHour,
                        nMinute, nSecond, szEncryptedSubject, szEncryptedBody);
                }
                else
                {
                    succeeded = mBlackbirdWebService.EditMessageRecord(nID, szEncryptedUsername, szEncryptedFrom, nDay, nMonth, nYear, nHour,
                         nMinute, nSecond, szEncryptedSubject, szEncryptedBody);
                }

            }
            catch (Exception ex)
            {
                // Any exception from encryption or from either web service lands here and is
                // logged with a resource message specific to this method, so log entries can be
                // told apart per operation.
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_EditMessageRecord,
                    ex);

                // The caller gets only the generic web-service failure text; the exception itself
                // goes only to the log.
                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                // Dispose runs on this instance itself, not just on this call's data, so a single
                // failure affects every later caller that shares the object.
                Dispose();

                return -1;
            }

            // On the non-error path this is whatever integer the selected web service returned;
            // this method does not interpret it.
            return succeeded;
        }

        /// <summary>
        /// Method to get a particular message from the database for a particular id.
        /// </summary>
        public int GetMessageRecordForID(int nMessageId, ref string szUsername, ref string szFrom, ref int nDay, ref int nMonth, ref int nYear, ref int nHour,
            ref int nMinute, ref int nSecond, ref string szSubject, ref string szBody, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager))
            {
                // Reading a single message needs the CALVEREN manager role, while editing it needs
                // the database administrator role.
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // Unlike the edit path, no parameter validation runs here, so nMessageId goes to the
            // back end as given.
            int succeeded = 0;

            try
            {
                // The back end fills these encrypted locals through ref, while the numeric date
                // and time fields are written straight into the caller's own ref arguments.
                string szEncryptedUsername = string.Empty;
                string szEncryptedFrom = string.Empty;
                string szEncryptedSubject = string.Empty;
                string szEncryptedBody = string.Empty;
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.GetMessageRecordForID(nMessageId, ref szEncryptedUsername, ref szEncryptedFrom, ref nDay,
                        ref nMonth, ref nYear, ref nHour, ref nMinute, ref nSecond, ref szEncryptedSubject, ref szEncryptedBody);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetMessageRecordForID(nMessageId, ref szEncryptedUsername, ref szEncryptedFrom, ref nDay,
                        ref nMonth, ref nYear, ref nHour, ref nMinute, ref nSecond, ref szEncryptedSubject, ref szEncryptedBody);
                }

                // Decryption runs only after a back-end call that did not throw, and it writes
                // plain text directly into the caller's ref strings. Any field the back end leaves
                // empty is decrypted from string.Empty.
                Encryption.Decrypt(szEncryptedUsername, ref szUsername);
                Encryption.Decrypt(szEncryptedFrom, ref szFrom);
                Encryption.Decrypt(szEncryptedSubject, ref szSubject);
                Encryption.Decrypt(szEncryptedBody, ref szBody);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetMessageRecordForID,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }
        
        /// <summary>
        /// Method to get all the MessageRecords 
        /// </summary>
        public int GetAllMessageRecords(ref DataTable dataTable, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                // Listing every message record needs the database administrator role, as editing
                // one does.
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // The caller's DataTable is passed to the back end by ref and may be replaced; the
            // loop below works on whatever table the back end leaves in the variable.
            int succeeded = 0;

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.GetAllMessageRecords(ref dataTable);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetAllMessageRecords(ref dataTable);
                }

                // Rows are decrypted in place, so the caller gets the back end's table with
                // columns 1, 2, 9 and 10 now in plain text and every other column as returned. A
                // change in the back end's column order would make this loop decrypt the wrong
                // fields. If dataTable is left null, reading Rows throws, and the catch turns that
                // into -1.
                foreach (DataRow row in dataTable.Rows)
                {
                    string szDecryptedUsername = string.Empty;
                    string szDecryptedFrom = string.Empty;
                    string szDecryptedSubject = string.Empty;
                    string szDecryptedBody = string.Empty;
                    // DBNull.ToString() gives an empty string, so a null cell is decrypted from
                    // empty text rather than failing on the conversion.
                    Encryption.Decrypt(row[1].ToString(), ref szDecryptedUsername);
                    row[1] = szDecryptedUsername;
                    Encryption.Decrypt(row[2].ToString(), ref szDecryptedFrom);
                    row[2] = szDecryptedFrom;
                    Encryption.Decrypt(row[9].ToString(), ref szDecryptedSubject);
                    row[9] = szDecryptedSubject;
                    Encryption.Decrypt(row[10].ToString(), ref szDecryptedBody);
                    row[10] = szDecryptedBody;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetAllMessageRecords,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to add a Message to a User's record
        /// </summary>
        public int AddMessageToRecord(int nMessageID, string szUsername, string szStatus, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager) && (!AccessProtection.Instance.MRXDBAdmistrator))
            {
                // Either the CALVEREN manager role or the database administrator role is enough,
                // because the two negated checks are joined with &&, so the call is refused only
                // when both are missing.
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            // Only the numeric message ID is validated; szUsername and szStatus are encrypted and
            // sent without any content check.
            if (!DataValidation.IsIntValid(nMessageID.ToString()))
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                // Username and status are encrypted once, before the branch, so both back ends
                // receive the same encrypted arguments.
                string szEncryptedUsername = string.Empty;
                string szEncryptedStatus = string.Empty;
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                Encryption.Encrypt(szStatus, ref szEncryptedStatus);

                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.AddMessageToRecord(nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
                else
                {
                    succeeded = mBlackbirdWebService.AddMessageToRecord(nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_AddMessageToRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to delete  a Message for a User
        /// </summary>
        public int DeleteMessageToRecord(int nID, int nMessageID, string szUsername, string szStatus, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager) && (!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            // Both IDs must pass IsIntValid. The first failure short-circuits the test and returns
            // -1 without touching the network.
            if ((!DataValidation.IsIntValid(nID.ToString())) || (!DataValidation.IsIntValid(nMessageID.ToString())))
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                // The username and status are encrypted even for a delete, so the back end gets
                // them in the same form that AddMessageToRecord and EditMessageToRecord send.
                string szEncryptedUsername = string.Empty;
                string szEncryptedStatus = string.Empty;
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                Encryption.Encrypt(szStatus, ref szEncryptedStatus);

                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.DeleteMessageToRecord(nID, nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
                else
                {
                    succeeded = mBlackbirdWebService.DeleteMessageToRecord(nID, nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_DeleteMessageToRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to edit an exisiting MessageToRecord in the database.
        /// </summary>
        public int EditMessageToRecord(int nID, int nMessageID, string szUsername, string szStatus, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager) && (!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            // The role and ID checks are the same as in DeleteMessageToRecord and only the
            // back-end method differs, so a change to these checks in one method has to be
            // repeated in the other to keep them aligned.
            if ((!DataValidation.IsIntValid(nID.ToString())) || (!DataValidation.IsIntValid(nMessageID.ToString())))
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                string szEncryptedUsername = string.Empty;
                string szEncryptedStatus = string.Empty;
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                Encryption.Encrypt(szStatus, ref szEncryptedStatus);
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.EditMessageToRecord(nID, nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
                else
                {
                    succeeded = mBlackbirdWebService.EditMessageToRecord(nID, nMessageID, szEncryptedUsername, szEncryptedStatus);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_EditMessageToRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }


        /// <summary>
        /// Method to get all the MessageToRecords for a user
        /// </summary>
        public int GetAllMessageToRecordsForUser(string szUsername, ref DataTable dataTable, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // Only the CALVEREN manager role passes here; unlike AddMessageToRecord, the database
            // administrator role alone is refused.
            int succeeded = 0;

            try
            {
                string szEncryptedUsername = string.Empty;
                // The username is encrypted before the lookup, so the back end only ever receives
                // its encrypted form.
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.GetAllMessageToRecordsForUser(szEncryptedUsername, ref dataTable);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetAllMessageToRecordsForUser(szEncryptedUsername, ref dataTable);
                }

                // Only columns 2 and 3, read into the status and date-sent locals, are decrypted
                // in place; every other column reaches the caller exactly as the back end returned
                // it.
                foreach (DataRow row in dataTable.Rows)
                {
                    string szDecryptedStatus = string.Empty;
                    string szDecryptedDateSent = string.Empty;
                    Encryption.Decrypt(row[2].ToString(), ref szDecryptedStatus);
                    row[2] = szDecryptedStatus;
                    Encryption.Decrypt(row[3].ToString(), ref szDecryptedDateSent);
                    row[3] = szDecryptedDateSent;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetAllMessageToRecords,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to delete all Messages for a particular User
        /// </summary>
        public int DeleteAllMessageToRecordsForUser(string szUsername, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // szUsername gets no check beyond the role test. An empty or null name goes to Encrypt
            // as is, and if Encrypt throws, the catch below returns -1.
            int succeeded = 0;

            try
            {
                string szEncryptedUsername = string.Empty;
                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.DeleteAllMessageToRecordsForUser(szEncryptedUsername);
                }
                else
                {
                    succeeded = mBlackbirdWebService.DeleteAllMessageToRecordsForUser(szEncryptedUsername);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_DeleteAllMessageToRecordsForUser,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to recover all Messages for a particular User
        /// </summary>
        public int RecoverMessageToRecordsForUser(string szUsername, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            try
            {
                string szEncryptedUsername = string.Empty;
                // Besides the username, two localised resource texts are encrypted and sent as the
                // second and third arguments, so the back end receives whatever those resource
                // entries hold when this runs.
                string szEncryptedParameter1 = string.Empty;
                string szEncryptedParameter2 = string.Empty;

                Encryption.Encrypt(szUsername, ref szEncryptedUsername);
                Encryption.Encrypt(Localisation.Resources.WebServiceInterface_PleaseContactAdmin, ref szEncryptedParameter1);
                Encryption.Encrypt(Localisation.Resources.WebServiceInterface_MessagesRecovered, ref szEncryptedParameter2);
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.RecoverMessageToRecordsForUser(szEncryptedUsername, szEncryptedParameter1, szEncryptedParameter2);
                }
                else
                {
                    succeeded = mBlackbirdWebService.RecoverMessageToRecordsForUser(szEncryptedUsername, szEncryptedParameter1, szEncryptedParameter2);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_RecoverMessageToRecordsForUser,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }


        /// <summary>
        /// Method to get all the MessageToRecords
        /// </summary>
        public int GetAllMessageToRecords(ref DataTable dataTable, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // This is the unfiltered counterpart of GetAllMessageToRecordsForUser, limited to the
            // database administrator role. Its loop decrypts the same two columns, and an empty
            // table simply skips the loop.
            int succeeded = 0;

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.GetAllMessageToRecords(ref dataTable);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetAllMessageToRecords(ref dataTable);
                }

                foreach (DataRow row in dataTable.Rows)
                {
                    string szDecryptedStatus = string.Empty;
                    string szDecryptedDateSent = string.Empty;
                    Encryption.Decrypt(row[2].ToString(), ref szDecryptedStatus);
                    row[2] = szDecryptedStatus;
                    Encryption.Decrypt(row[3].ToString(), ref szDecryptedDateSent);
                    row[3] = szDecryptedDateSent;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetAllMessageToRecords,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Add a version record 
        /// </summary>
        public int AddVersionRecord(string szProduct, int nBitCount, int nMajorVersion, int nMinorVersion, int nDay, int nMonth, int nYear,
            string szInstaller, string szDescription, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            bool bProductExists = false;
            // ProductExists reports through bProductExists. Its own return code sits in succeeded
            // only until the back-end call below replaces it, so the flag alone decides whether
            // the call goes ahead.
            succeeded = ProductExists(szProduct, ref bProductExists, ref szError);
            // An unknown product and a failed number check both end with the same
            // invalid-parameter text, so szError does not tell the caller which check failed. That
            // text also replaces anything ProductExists wrote to szError.
            if (bProductExists)
            { 
                // The bit count uses the IsIntValid overload with a MAX_INT bound, and the other
                // numbers use the one-argument form. The empty true branch means a passing set of
                // values just falls through to the try block.
                if ((DataValidation.IsIntValid(nBitCount.ToString(), DataValidation.MAX_INT)) &&
                    (DataValidation.IsIntValid(nMajorVersion.ToString())) && (DataValidation.IsIntValid(nMinorVersion.ToString())) &&
                    (DataValidation.IsIntValid(nDay.ToString())) && (DataValidation.IsIntValid(nMonth.ToString())) && (DataValidation.IsIntValid(nYear.ToString())))
                {
                }
                else
                {
                    szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                    return -1;
                }
            }
            else
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                // Product, installer and description are sent as plain text; none of the version
                // methods encrypt or decrypt anything, unlike the message methods.
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.AddVersionRecord(szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear, szInstaller,
                        szDescription);
                }
                else
                {
                    succeeded = mBlackbirdWebService.AddVersionRecord(szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear,
                        szInstaller, szDescription);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_AddVersionRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to delete a version record.
        /// </summary>
        public int DeleteVersionRecord(int nID, string szProduct, int nBitCount, int nMajorVersion, int nMinorVersion, int nDay, int nMonth, int nYear,
            string szInstaller, string szDescription, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            bool bProductExists = false;
            succeeded = ProductExists(szProduct, ref bProductExists, ref szError);
            // nID must be zero or more; for example nID = -1 fails the first operand and returns
            // -1, while nID = 0 passes when the product exists. An unknown product is rejected
            // through the same branch.
            if((nID >= 0) && (bProductExists))
            { 
                // The delete passes the whole record, not just nID, so every numeric field goes
                // through the same checks as in AddVersionRecord.
                if ((DataValidation.IsIntValid(nBitCount.ToString(), DataValidation.MAX_INT)) &&
                    (DataValidation.IsIntValid(nMajorVersion.ToString())) && (DataValidation.IsIntValid(nMinorVersion.ToString())) &&
                    (DataValidation.IsIntValid(nDay.ToString())) && (DataValidation.IsIntValid(nMonth.ToString())) && (DataValidation.IsIntValid(nYear.ToString())))
                {
                }
                else
                {
                    szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                    return -1;
                }
            }
            else
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.DeleteVersionRecord(nID, szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear,
                        szInstaller, szDescription);
                }
                else
                {
                    succeeded = mBlackbirdWebService.DeleteVersionRecord(nID, szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear,
                        szInstaller, szDescription);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_DeleteVersionRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to edit a version record.
        /// </summary>
        public int EditVersionRecord(int nID, string szProduct, int nBitCount, int nMajorVersion, int nMinorVersion, int nDay, int nMonth, int nYear,
            string szInstaller, string szDescription, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            int succeeded = 0;

            bool bProductExists = false;
            succeeded = ProductExists(szProduct, ref bProductExists, ref szError);
            if((nID >= 0) && (bProductExists))
            { 
                // Here the bit count uses the overload with both MIN_INT and MAX_INT, whereas
                // AddVersionRecord and DeleteVersionRecord pass only MAX_INT. The range accepted
                // for a bit count is therefore set by a different overload here than in those two
                // methods.
                if ((DataValidation.IsIntValid(nBitCount.ToString(), DataValidation.MIN_INT, DataValidation.MAX_INT)) &&
                    (DataValidation.IsIntValid(nMajorVersion.ToString())) && (DataValidation.IsIntValid(nMinorVersion.ToString())) &&
                    (DataValidation.IsIntValid(nDay.ToString())) && (DataValidation.IsIntValid(nMonth.ToString())) && (DataValidation.IsIntValid(nYear.ToString())))
                {
                }
                else
                {
                    szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                    return -1;
                }
            }
            else
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.EditVersionRecord(nID, szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear,
                        szInstaller, szDescription);
                }
                else
                {
                    succeeded = mBlackbirdWebService.EditVersionRecord(nID, szProduct, nBitCount, nMajorVersion, nMinorVersion, nDay, nMonth, nYear,
                        szInstaller, szDescription);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_EditVersionRecord,
                    ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

        /// <summary>
        /// Method to get the version record for the product  
        /// </summary>
        public int GetVersionRecord(string szProduct, int nBitCount, ref int nMajorVersion, ref int nMinorVersion, ref int nDay, ref int nMonth, ref int nYear,
            ref string szInstaller, ref string szDescription, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.CALVERENManager) && (!AccessProtection.Instance.LorraBex))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // Either the CALVEREN manager role or the LorraBex role is enough; the database
            // administrator role alone does not pass this check.
            int succeeded = 0;

            bool bProductExists = false;
            succeeded = ProductExists(szProduct, ref bProductExists, ref szError);
            // Only the product and the bit count select the record, so they are the only inputs
            // checked. The version, date, installer and description are ref outputs filled by the
            // back end.
            if(bProductExists)
            { 
                if (DataValidation.IsIntValid(nBitCount.ToString(), DataValidation.MIN_INT, DataValidation.MAX_INT))
                {
                }
                else
                {
                    szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                    return -1;
                }
            }
            else
            {
                szError = Localisation.Resources.WebServiceInterface_ParameterInvalid;
                return -1;
            }

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    // The back end writes its results straight into the caller's ref arguments,
                    // and no decryption follows, so installer and description arrive exactly as
                    // the service sent them.
                    succeeded = mCalverenWebService.GetVersionRecord(szProduct, nBitCount, ref nMajorVersion, ref nMinorVersion, ref nDay, ref nMonth, 
                        ref nYear, ref szInstaller, ref szDescription);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetVersionRecord(szProduct, nBitCount, ref nMajorVersion, ref nMinorVersion, ref nDay, ref nMonth,
                        ref nYear, ref szInstaller, ref szDescription);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetVersionRecord, ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }


        /// <summary>
        /// Method to get all version records
        /// </summary>
        public int GetAllVersionRecords(ref DataTable dataTable, ref string szError)
        {
            // check access rights
            if ((!AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = Localisation.Resources.AccessProtection_NotLoggesIn;
                return -1;
            }

            // The table comes back with no row processing, so its contents reach the caller as the
            // service returned them. Any exception from the call returns -1 after logging and
            // Dispose, as in the other methods.
            int succeeded = 0;

            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.eWebService_CALVEREN)
                {
                    succeeded = mCalverenWebService.GetAllVersionRecords(ref dataTable);
                }
                else
                {
                    succeeded = mBlackbirdWebService.GetAllVersionRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(Localisation.Resources.WebServiceInterface_ExceptionThrown_GetAllVersionRecords, ex);

                szError = Localisation.Resources.WebServiceInterface_WebServicesFailed;

                Dispose();

                return -1;
            }

            return succeeded;
        }

    }
}
