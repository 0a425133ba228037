/*
 * Wraps record maintenance for several configuration lookup tables: feature links, DSP functions,
 * passive functions, calibration frequency indexes and signal units. Every public method here
 * follows the same steps. It checks role flags on the AccessProtection singleton, and add, edit
 * and delete on the three function-style tables and signal units also reject an empty name or a
 * negative ID. The arguments then go to m_CalverenWebService when WebServiceConnected is
 * HTTPSingleton, or to m_WebService otherwise, and the service's int comes back unchanged. A
 * refusal, or an exception, returns -1 with szError set; after an exception the failure is logged
 * and Dispose runs on the instance that every later call shares.
 */
using System;
using System.Data;

using GartaLor.CalverenWebService;
using GartaLor.ExceptionLog;
using GartaLor.AccessProtection;
using GartaLor.BlackbirdWebService;

namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : IDisposable
    {
        #region Methods - ConfigFeatureLinks

        // Deletes a ConfigFeatureLinks record
        public int
        DeleteConfigFeatureLinkRecordOnConfigID
        (
            int nConfigID,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // szError is written only on the refusal and exception paths. On success it keeps
                // whatever text the caller passed in, so its contents alone cannot show that a
                // call worked.
                szError = "CALVEREN Database access error";
                // The role check sits before the try, so a refused call never logs, never disposes
                // and never reaches either service. Its -1 equals the exception path's -1, and
                // only the szError text tells them apart.
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Only the HTTPSingleton mode goes through m_CalverenWebService. Every other
                    // value of WebServiceConnected falls through to m_WebService, so a new
                    // connection mode would reach the Blackbird service unless a branch is added
                    // here and in every method below.
                    nRetVal = m_CalverenWebService.DeleteConfigFeatureLinkRecordOnConfigID( nConfigID );
                }
                // Blackbird
                else
                {
                    // nConfigID is forwarded with no range check, unlike the nID checks on the
                    // other tables, so a zero or negative value such as -3 reaches the service and
                    // the service alone decides what happens.
                    nRetVal = m_WebService.DeleteConfigFeatureLinkRecordOnConfigID( nConfigID );
                }
                
            } // try
            catch( Exception ex )
            {
                // The log message names the wrapper method, and the exception object carries the
                // detail. The caller only receives the generic text set on the next line.
                ExceptionLog.ExceptionLog.Instance.Write( "DeleteConfigFeatureLinkRecordOnConfigID failed", ex );
                szError = "Database error";

                // Dispose runs on this same instance before -1 is returned. A single failed
                // request is therefore followed by teardown of the object that any later call on
                // it would use.
                Dispose();

                return -1;
            }

            // The service's value is passed through untouched. A -1 produced by the service looks
            // like a refusal here, except that szError keeps the caller's text instead of being
            // set.
            return nRetVal;
        } // DeleteConfigFeatureLinkRecordOnConfigID

        // Edits an existing ConfigFeatureLinks record
        public int
        EditConfigFeatureLinkRecord
        (
            int nID,
            int nConfigID,
            int nFeatureID,
            int nDefault,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                // Editing feature links has no argument validation after this check, so this early
                // return is the only case, other than an exception, where the service is not
                // called.
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // All four ints pass straight through. For example, nID = -1 or nDefault = 5
                    // reaches the service unchecked, and the service alone decides whether those
                    // values are acceptable.
                    nRetVal = m_CalverenWebService.EditConfigFeatureLinkRecord( nID, nConfigID, nFeatureID, nDefault );
                }
                // Blackbird
                else
                {
                    // Both branches take the same positional order (nID, nConfigID, nFeatureID,
                    // nDefault). Swapping two of these ints in one branch would still compile, so
                    // the order must match in both calls.
                    nRetVal = m_WebService.EditConfigFeatureLinkRecord(nID, nConfigID, nFeatureID, nDefault);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "EditConfigFeatureLinkRecord failed", ex );
                szError = "Database error";

                // As in every method here, the teardown happens inside the catch. A failed edit
                // leaves the instance disposed even though the caller only sees -1 and "Database
                // error".
                Dispose();

                return -1;
            }

            // A result from either service returns here with szError untouched, so after a
            // non-negative result the caller's szError still holds whatever it contained before
            // the call.
            return nRetVal;
        } // EditConfigFeatureLinkRecord

        // Gets all ConfigFeatureLinks table records
        public int
        GetAllConfigFeatureLinkRecords
        (
            ref DataTable dataTable,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // Reading is the widest permission in this class. CALVERENManager,
                // LorraBex or MRXDBAdmistrator may list records, while adding needs
                // CALVERENManager or MRXDBAdmistrator, and editing, deleting and ID lookup need
                // MRXDBAdmistrator.
                szError = "CALVEREN Database access error";
                // A refused read returns before either service is called, so the caller's
                // dataTable reference is left exactly as it was passed in.
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // dataTable is passed by ref, so the service may hand back a different table
                    // than the one supplied. Callers should read the variable after the call
                    // rather than keep an earlier reference.
                    nRetVal = m_CalverenWebService.GetAllConfigFeatureLinkRecords(ref dataTable);
                }
                // Blackbird
                else
                {
                    // The Blackbird proxy gets the same ref argument, so whichever service is
                    // chosen, the caller's variable is the one the result lands in.
                    nRetVal = m_WebService.GetAllConfigFeatureLinkRecords(ref dataTable);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetAllConfigFeatureLinkRecords failed", ex );
                szError = "Database error";

                // After an exception the caller gets -1, and the instance has been disposed.
                // Whatever dataTable holds at that point came from before or during the failed
                // call, not from a completed read.
                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetAllConfigFeatureLinkRecords

        #endregion // Methods - ConfigFeatureLinks

        #region Methods - ConfigDspFunctions

        // Adds a ConfigDspFunctions record
        public int
        AddConfigDspFunctionRecord
        (
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // Adding is allowed for CALVERENManager as well as MRXDBAdmistrator.
                // LorraBex may read this table but not add to it.
                szError = "CALVEREN Database access error";
                // The role check runs before argument validation. A caller holding only LorraBex
                // who passes an empty szFunction gets "CALVEREN Database access error", not
                // "Invalid argument entered".
                return -1;
            }

            // Check for errors
            if (String.IsNullOrEmpty(szFunction))
            {
                // String.IsNullOrEmpty rejects only null and "". A name made only of spaces passes
                // and is sent on, and nValue has no check at all, so -100 or int.MaxValue is
                // accepted.
                szError = "Invalid argument entered";
                // Validation also returns before the try, so a rejected argument is neither logged
                // nor followed by Dispose, and the instance stays usable.
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Only the name and the value are sent. No ID is supplied on add, so any
                    // identifier for the new row is assigned outside this method.
                    nRetVal = m_CalverenWebService.AddConfigDspFunctionRecord(szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.AddConfigDspFunctionRecord(szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                // Exceptions from either proxy, including any raised for a duplicate or rejected
                // name on the service side, all end up here with the same generic "Database error"
                // text.
                ExceptionLog.ExceptionLog.Instance.Write( "AddConfigDspFunctionRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            // The add result is the service's int returned as is. Whether it is a row count, a new
            // ID or a status code is defined by the service, not here.
            return nRetVal;
        } // AddConfigDspFunctionRecord

        // Deletes a ConfigDspFunctions record
        public int
        DeleteConfigDspFunctionRecord
        (
            int nID,
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szFunction))
            {
                // nID < 0 lets zero through. (0, "A", 1) reaches the service while (-1, "A", 1)
                // stops here. The name must be non-empty even for a delete, and nValue is sent
                // along unchecked.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The delete sends the ID, the name and the value together, so the service
                    // receives all three. Which of them it uses to match the row is decided by the
                    // service.
                    nRetVal = m_CalverenWebService.DeleteConfigDspFunctionRecord(nID, szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.DeleteConfigDspFunctionRecord(nID, szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "DeleteConfigDspFunctionRecord failed", ex );
                szError = "Database error";

                // A failed delete disposes the instance like every other failure here, so a caller
                // retrying on the same object runs after that Dispose.
                Dispose();

                return -1;
            }

            return nRetVal;
        } // DeleteConfigDspFunctionRecord

        // Edits an existing ConfigDspFunctions record
        public int
        EditConfigDspFunctionRecord
        (
            int nID,
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szFunction))
            {
                // The rule matches the delete check. (5, "", 2) is rejected for the empty name,
                // (-2, "A", 2) for the ID, and (0, "A", -7) passes because nValue is never
                // checked.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Edit and delete take the identical argument list (nID, szFunction, nValue),
                    // so calling the wrong one would compile silently. Only the method name
                    // separates them.
                    nRetVal = m_CalverenWebService.EditConfigDspFunctionRecord(nID, szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.EditConfigDspFunctionRecord(nID, szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "EditConfigDspFunctionRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // EditConfigDspFunctionRecord

        // Gets all ConfigDspFunctions table records
        public int
        GetAllConfigDspFunctionRecords
        (
            ref DataTable dataTable,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Listing requires any one of three roles, so this path can run for a caller
                    // who would be refused by the add, edit and delete methods above.
                    nRetVal = m_CalverenWebService.GetAllConfigDspFunctionRecords(ref dataTable);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetAllConfigDspFunctionRecords(ref dataTable);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetAllConfigDspFunctionRecords failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetAllConfigDspFunctionRecords

        // Gets a ConfigDspFunctions table record ID from name
        public int
        GetConfigDSPFunctionIDFromName
        (
            string szFunction,
            ref int nId,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                // Name lookup needs MRXDBAdmistrator, which is narrower than listing. A
                // CALVERENManager who can read every row of this table is still refused here.
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // szFunction is not validated in this method, unlike add, edit and delete, so
                    // null or "" goes to the service. nId is passed by ref and is where the
                    // looked-up ID comes back.
                    nRetVal = m_CalverenWebService.GetConfigDSPFunctionIDFromName(szFunction, ref nId);
                }
                // Blackbird
                else
                {
                    // After a refusal, nId still holds the caller's value, because this call is
                    // never reached. A caller cannot tell a lookup that was refused from one that
                    // found nothing without checking the return and szError.
                    nRetVal = m_WebService.GetConfigDSPFunctionIDFromName(szFunction, ref nId);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetConfigDSPFunctionIDFromName failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            // The status and the ID are separate outputs: the return value is the service's
            // status, and the ID itself arrives through nId.
            return nRetVal;
        } // GetConfigDSPFunctionIDFromName

        #endregion // Methods - ConfigDspFunctions

        #region Methods - ConfigPassiveFunctions

        // Adds a ConfigPassiveFunctions record
        public int
        AddConfigPassiveFunctionRecord
        (
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // The add permission is the same as for DSP functions: CALVERENManager or
                // MRXDBAdmistrator.
                szError = "CALVEREN Database access error";
                // The refusal leaves szFunction unexamined, because the role check always runs
                // before the name is looked at.
                return -1;
            }

            // Check for errors
            if (String.IsNullOrEmpty(szFunction))
            {
                // Here an empty name is rejected, but the matching ID lookup further down accepts
                // one, so the two methods treat "" differently.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Passive-function records use the same (name, value) pair as DSP functions
                    // but a separate service method, so the two tables stay distinct even though
                    // the wrappers look alike.
                    nRetVal = m_CalverenWebService.AddConfigPassiveFunctionRecord(szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.AddConfigPassiveFunctionRecord(szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "AddConfigPassiveFunctionRecord failed", ex );
                szError = "Database error";

                // Dispose is reached only after the log write, so the failure is recorded before
                // the instance is torn down.
                Dispose();

                return -1;
            }

            return nRetVal;
        } // AddConfigPassiveFunctionRecord

        // Deletes a ConfigPassiveFunctions record
        public int
        DeleteConfigPassiveFunctionRecord
        (
            int nID,
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szFunction))
            {
                // (3, null, 0) stops here for the null name, and (0, "B", 0) passes, because only
                // a negative ID or an empty name is refused.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The name and value are forwarded with the ID exactly as given. Nothing here
                    // checks that they match the stored row, so any consistency between them is
                    // left to the service.
                    nRetVal = m_CalverenWebService.DeleteConfigPassiveFunctionRecord(nID, szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.DeleteConfigPassiveFunctionRecord(nID, szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "DeleteConfigPassiveFunctionRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // DeleteConfigPassiveFunctionRecord

        // Edits an existing ConfigPassiveFunctions record
        public int
        EditConfigPassiveFunctionRecord
        (
            int nID,
            string szFunction,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szFunction))
            {
                // Validation is identical to the passive delete above, so an argument set rejected
                // by one is rejected by the other.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Both branches call EditConfigPassiveFunctionRecord with the same three
                    // arguments. Only the target proxy differs, chosen by WebServiceConnected at
                    // the moment of the call.
                    nRetVal = m_CalverenWebService.EditConfigPassiveFunctionRecord(nID, szFunction, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.EditConfigPassiveFunctionRecord(nID, szFunction, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "EditConfigPassiveFunctionRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // EditConfigPassiveFunctionRecord

        // Gets all ConfigPassiveFunctions table records
        public int
        GetAllConfigPassiveFunctionRecords
        (
            ref DataTable dataTable,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The mode is read on every call, so if WebServiceConnected changes between
                    // two calls, consecutive reads can come from different services.
                    nRetVal = m_CalverenWebService.GetAllConfigPassiveFunctionRecords(ref dataTable);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetAllConfigPassiveFunctionRecords(ref dataTable);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetAllConfigPassiveFunctionRecords failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetAllConfigPassiveFunctionRecords

        // Gets a ConfigPassiveFunctions table record ID from name
        public int
        GetConfigPassiveFunctionIDFromName
        (
            string szFunction,
            ref int nId,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The looked-up ID returns through nId. The name is forwarded unchecked, so
                    // null reaches the service here, whereas the passive add, edit and delete stop
                    // it locally.
                    nRetVal = m_CalverenWebService.GetConfigPassiveFunctionIDFromName(szFunction, ref nId);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetConfigPassiveFunctionIDFromName(szFunction, ref nId);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetConfigPassiveFunctionIDFromName failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetConfigPassiveFunctionIDFromName

        #endregion // Methods - ConfigPassiveFunctions

        #region Methods - CalibrationFrequencyIndex

        // Adds a CalibrationFrequencyIndex record
        public int
        AddConfigCalibrationFrequencyIndexRecord
        (
            string szName,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // The add rights for calibration frequency indexes are the same pair as for the
                // function tables: CALVERENManager or MRXDBAdmistrator.
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (String.IsNullOrEmpty(szName))
            {
                // The name is required, but nValue is not checked. ("", 10) is rejected while
                // ("F", -1) or ("F", 0) is sent on.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The value is passed as a plain int with no range or unit conversion here, so
                    // whatever the caller supplies is what the service receives.
                    nRetVal = m_CalverenWebService.AddConfigCalibrationFrequencyIndexRecord(szName, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.AddConfigCalibrationFrequencyIndexRecord(szName, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "AddConfigCalibrationFrequencyIndexRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // AddConfigCalibrationFrequencyIndexRecord

        // Deletes a CalibrationFrequencyIndex record
        public int
        DeleteConfigCalibrationFrequencyIndexRecord
        (
            int nID,
            string szName,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szName))
            {
                // A zero ID is allowed. (0, "F", 10) reaches the service, while (-1, "F", 10)
                // returns -1 with "Invalid argument entered".
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Deleting a frequency index sends the name and value along with the ID,
                    // following the same three-argument shape as the function tables.
                    nRetVal = m_CalverenWebService.DeleteConfigCalibrationFrequencyIndexRecord(nID, szName, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.DeleteConfigCalibrationFrequencyIndexRecord(nID, szName, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "DeleteConfigCalibrationFrequencyIndexRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // DeleteConfigCalibrationFrequencyIndexRecord

        // Edits an existing CalibrationFrequencyIndex record
        public int
        EditConfigCalibrationFrequencyIndexRecord
        (
            int nID,
            string szName,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szName))
            {
                // This is the same gate as the frequency-index delete, with refusal taking
                // priority. A caller without MRXDBAdmistrator passing nID = -1 sees the access
                // error first.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The edit goes to the selected proxy with the ID, name and value unchanged.
                    // No local copy of the table is updated, so callers re-read it to see the
                    // change.
                    nRetVal = m_CalverenWebService.EditConfigCalibrationFrequencyIndexRecord(nID, szName, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.EditConfigCalibrationFrequencyIndexRecord(nID, szName, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "EditConfigCalibrationFrequencyIndexRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // EditConfigCalibrationFrequencyIndexRecord

        // Gets all CalibrationFrequencyIndex table records
        public int
        GetAllConfigCalibrationFrequencyIndexRecords
        (
            ref DataTable dataTable,
            ref string szError
        )
        {
            // Check for access
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // Listing frequency indexes uses the same three-role gate as the other tables,
                    // so a LorraBex-only caller can read rows here but cannot add, edit, delete or
                    // look up IDs.
                    nRetVal = m_CalverenWebService.GetAllConfigCalibrationFrequencyIndexRecords(ref dataTable);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetAllConfigCalibrationFrequencyIndexRecords(ref dataTable);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetAllConfigCalibrationFrequencyIndexRecords failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetAllConfigCalibrationFrequencyIndexRecords

        // Gets a CalibrationFrequencyIndex table record ID from name
        public int
        GetConfigCalibrationFrequencyIndexIDFromName
        (
            string szName,
            ref int nId,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The name is not validated before the lookup, and nId keeps its incoming
                    // value unless the service call assigns it through the ref parameter.
                    nRetVal = m_CalverenWebService.GetConfigCalibrationFrequencyIndexIDFromName(szName, ref nId);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetConfigCalibrationFrequencyIndexIDFromName(szName, ref nId);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetConfigCalibrationFrequencyIndexIDFromName failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetConfigCalibrationFrequencyIndexIDFromName

        #endregion // Methods - CalibrationFrequencyIndex

        #region Methods - ConfigSignalUnittTypes

        // Adds a ConfigSignalUnits record
        public int
        AddConfigSignalUnitsRecord
        (
            string szUnits,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                // Signal units follow the same pattern as the other lookup tables. Adding needs
                // CALVERENManager or MRXDBAdmistrator.
                szError = "CALVEREN Database access error";
                // The refusal path sets szError but never the return value of the service, so -1
                // here cannot be confused with a service result except by the message text.
                return -1;
            }

            // Check for errors
            if (String.IsNullOrEmpty(szUnits))
            {
                // A unit name of null or "" is rejected here. A unit text such as " " (spaces
                // only) passes, because only IsNullOrEmpty is tested.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The units string and its int value travel together. No ID is passed on add,
                    // matching the add methods of the other lookup tables.
                    nRetVal = m_CalverenWebService.AddConfigSignalUnitsRecord(szUnits, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.AddConfigSignalUnitsRecord(szUnits, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "AddConfigSignalUnitsRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // AddConfigSignalUnitsRecord

        // Deletes a ConfigSignalUnits record
        public int
        DeleteConfigSignalUnitsRecord
        (
            int nID,
            string szUnits,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szUnits))
            {
                // (0, "U", 0) passes, while (-4, "U", 0) or (4, "", 0) is rejected before any
                // network call is made.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The delete forwards all three arguments. Whether the service matches on the
                    // ID alone or on all three is not decided in this wrapper.
                    nRetVal = m_CalverenWebService.DeleteConfigSignalUnitsRecord(nID, szUnits, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.DeleteConfigSignalUnitsRecord(nID, szUnits, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "DeleteConfigSignalUnitsRecord failed", ex );
                szError = "Database error";

                // A failed unit delete ends with Dispose like every other catch here. Callers that
                // keep this object for further requests run them after that teardown.
                Dispose();

                return -1;
            }

            return nRetVal;
        } // DeleteConfigSignalUnitsRecord

        // Edits an existing ConfigSignalUnits record
        public int
        EditConfigSignalUnitsRecord
        (
            int nID,
            string szUnits,
            int nValue,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Check for errors
            if (nID < 0 || String.IsNullOrEmpty(szUnits))
            {
                // The edit uses the same gate as the unit delete. A negative ID or an empty units
                // string is refused locally, and nothing is sent.
                szError = "Invalid argument entered";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The argument list matches the delete call exactly (nID, szUnits, nValue).
                    // Only the method name separates an edit from a delete, so the right name must
                    // be kept in both branches.
                    nRetVal = m_CalverenWebService.EditConfigSignalUnitsRecord(nID, szUnits, nValue);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.EditConfigSignalUnitsRecord(nID, szUnits, nValue);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "EditConfigSignalUnitsRecord failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // EditConfigSignalUnitsRecord

        // Gets all ConfigSignalUnits table records
        public int
        GetAllConfigSignalUnitsRecords
        (
            ref DataTable dataTable,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // dataTable goes by ref to whichever proxy is selected. On a refusal it never
                    // reaches this line and stays as the caller passed it.
                    nRetVal = m_CalverenWebService.GetAllConfigSignalUnitsRecords(ref dataTable);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetAllConfigSignalUnitsRecords(ref dataTable);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetAllConfigSignalUnitsRecords failed", ex );
                szError = "Database error";

                Dispose();

                return -1;
            }

            return nRetVal;
        } // GetAllConfigSignalUnitsRecords

        // Gets a ConfigSignalUnits table record ID from name
        public int
        GetConfigSignalUnitsIDFromName
        (
            string szUnits,
            ref int nId,
            ref string szError
        )
        {
            // Check for access
            if( !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "CALVEREN Database access error";
                return -1;
            }

            // Return value
            int nRetVal = 0;

            // Execute
            try
            {
                // Determine the connection method

                // Singleton
                if( WebServiceConnected == WebServiceConnectedEnum.HTTPSingleton )
                {
                    // The ID lookup for units forwards szUnits unchecked and returns the ID
                    // through nId. Only MRXDBAdmistrator reaches this call.
                    nRetVal = m_CalverenWebService.GetConfigSignalUnitsIDFromName(szUnits, ref nId);
                }
                // Blackbird
                else
                {
                    nRetVal = m_WebService.GetConfigSignalUnitsIDFromName(szUnits, ref nId);
                }
                
            } // try
            catch( Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "GetConfigSignalUnitsIDFromName failed", ex );
                szError = "Database error";

                // As in every method in this class, the exception is logged first, then szError is
                // set, then Dispose runs, and -1 is returned last.
                Dispose();

                return -1;
            }

            // The unit lookup's status is the service's value unchanged. The ID is read from nId,
            // not from this return.
            return nRetVal;
        } // GetConfigSignalUnitsIDFromName

        #endregion // Methods - ConfigSignalUnittTypes
    }
} // namespace WebServiceInterface
