/*
 * Reads and writes menu records, menu page, option and widget records, and configuration records
 * through one of two web service clients. The client is chosen on each call from
 * WebServiceConnected: m_webService when it equals HTTP, and m_webServiceBlackbird otherwise.
 * Every method runs in the same order. It checks access roles on the AccessProtection singleton,
 * checks some arguments, then makes the remote call and returns its integer result unchanged. A
 * local rejection sets szError and returns -1 without contacting either service. A thrown
 * exception is logged, reported through szError as WebServiceFailed, and disposes this instance
 * before -1 is returned.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data;

using GartaLor.MrxWebService;
using GartaLor.BlackbirdWebService;
using GartaLor.AccessProtection;
using GartaLor.CultureControl;
using GartaLor.ExceptionLog;

namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : IDisposable
    {
        /// <summary>
        /// Sends the page, option and widget IDs straight to the selected service. Unlike the edit
        /// and delete methods, no ID is range-checked, so a negative ID such as -1 reaches the
        /// service. A caller holding either MRXManager or MRXDBAdmistrator may add a record, while
        /// editing and deleting one needs MRXDBAdmistrator.
        /// </summary>
        public int AddMenuRecord(
            int nPageID,
            int nOptionID,
            int nWidgetID,

            ref string szError
            )
        {
            // The role check runs before anything else, so a denied caller gets AccessDeniedUser
            // even when an argument would also be rejected. A caller is denied only when both
            // flags are false, so a caller with MRXManager alone passes.
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                // Only an exact match with HTTP selects m_webService. Every other value of
                // WebServiceConnected falls through to the Blackbird client, including any value
                // added to the enum later.
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.AddMenuRecord(nPageID, nOptionID, nWidgetID);
                }
                else
                {
                    nRes = m_webServiceBlackbird.AddMenuRecord(nPageID, nOptionID, nWidgetID);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before szError is set and Dispose runs, so the entry is
                // recorded even if Dispose itself throws.
                ExceptionLog.ExceptionLog.Instance.Write("AddMenuRecord", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                // This disposes the caller's own object, not a per-call resource. After a
                // WebServiceFailed result, the reference the caller holds points to a disposed
                // instance.
                this.Dispose();

                return -1;
            }
            
            // szError is written only on the failure paths, so after a successful call it still
            // holds what the caller passed in. A caller that reuses one error string across calls
            // must clear it itself.
            return nRes;
        }

        /// <summary>
        /// Needs MRXDBAdmistrator alone: MRXManager, which may add menu records, may not delete
        /// them. All four IDs are sent to the service, but only nID is checked here.
        /// </summary>
        public int DeleteMenuRecord(
            int nID,
            int nPageID,
            int nOptionID,
            int nWidgetID,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // Zero is accepted and only negatives are rejected. With nID = 0 the call reaches the
            // service, while nID = -1 returns -1 with WebServiceRecordOutOfRange. The page, option
            // and widget IDs pass unchecked.
            if (nID < 0)
            {
                szError = StringResources.WebServiceRecordOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.DeleteMenuRecord(nID, nPageID, nOptionID, nWidgetID);
                }
                else
                {
                    nRes = m_webServiceBlackbird.DeleteMenuRecord(nID, nPageID, nOptionID, nWidgetID);
                }
            }
            catch (Exception ex)
            {
                // Logged under the method's own name, as are the other plain menu-record methods.
                ExceptionLog.ExceptionLog.Instance.Write("DeleteMenuRecord", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Applies the same gate as DeleteMenuRecord, MRXDBAdmistrator only and nID not negative,
        /// and sends the same four IDs to the service's edit call.
        /// </summary>
        public int EditMenuRecord(
            int nID,
            int nPageID,
            int nOptionID,
            int nWidgetID,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // nID = 0 is allowed through and any negative value stops here, so the caller must
            // keep its own IDs non-negative.
            if (nID < 0)
            {
                szError = StringResources.WebServiceRecordOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.EditMenuRecord(nID, nPageID, nOptionID, nWidgetID);
                }
                else
                {
                    nRes = m_webServiceBlackbird.EditMenuRecord(nID, nPageID, nOptionID, nWidgetID);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("EditMenuRecord", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }
            return nRes;
        }

        /// <summary>
        /// This is the widest access among the menu-record methods: MRXManager, LorraBex or
        /// MRXDBAdmistrator may read. dataTable is passed by reference so the service call can
        /// assign the table the caller sees. When access is denied, the caller's table is left
        /// exactly as it was passed in.
        /// </summary>
        public int GetAllMenuRecords(
            ref DataTable dataTable,

            ref string szError
            )
        {
            // Three flags are tested, and one true flag is enough. A caller with only LorraBex
            // passes here but is refused by every add, edit and delete method in this class.
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetAllMenuRecords(ref dataTable);
                }
                else
                {
                    nRes = m_webServiceBlackbird.GetAllMenuRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetAllMenuRecords", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;

        }

        /// <summary>
        /// Only szPage is checked locally. nValue, szDefaultText and szLanguageTag go to the
        /// service as given, including null strings.
        /// </summary>
        public int AddMenuPageRecord(
            string szPage,
            int nValue,
            string szDefaultText,
            string szLanguageTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // IsNullOrEmpty rejects null and "" but not whitespace, so a page name of a single
            // space is sent to the service.
            if (string.IsNullOrEmpty(szPage))
            {
                szError = StringResources.WebServicePageOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.AddMenuPageRecord(szPage, nValue, szDefaultText, szLanguageTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.AddMenuPageRecord(szPage, nValue, szDefaultText, szLanguageTag);
                }
            }
            catch (Exception ex)
            {
                // The log label is AddMenuRecordPage, not the method name. The add, edit and
                // delete methods for pages, options and widgets all put Record before the kind,
                // while the GetAll and name-lookup methods log under their own names, which
                // matters when searching the log.
                ExceptionLog.ExceptionLog.Instance.Write("AddMenuRecordPage", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// The record to delete is named by nID, and the page name, value, default text and
        /// language tag are sent with it. Only MRXDBAdmistrator may call this.
        /// </summary>
        public int DeleteMenuPageRecord(
            int nID,
            string szPage,
            int nValue,
            string szDefaultText,
            string szLanguageTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // Both conditions give the same WebServicePageOutOfRange message. nID = 4 with szPage
            // = null and nID = -2 with szPage = "Main" are both rejected identically, so szError
            // does not tell the caller which argument failed.
            if (nID < 0 || string.IsNullOrEmpty(szPage))
            {
                szError = StringResources.WebServicePageOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.DeleteMenuPageRecord(nID, szPage, nValue, szDefaultText, szLanguageTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.DeleteMenuPageRecord(nID, szPage, nValue, szDefaultText, szLanguageTag);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DeleteMenuRecordPage", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Matches DeleteMenuPageRecord in role, argument checks and parameter list, and differs
        /// only in calling the service's edit method.
        /// </summary>
        public int EditMenuPageRecord(
            int nID,
            string szPage,
            int nValue,
            string szDefaultText,
            string szLanguageTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // As in the delete method, nID = 0 with a non-empty page passes, and either a negative
            // nID or a null or empty szPage returns WebServicePageOutOfRange.
            if (nID < 0 || string.IsNullOrEmpty(szPage))
            {
                szError = StringResources.WebServicePageOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.EditMenuPageRecord(nID, szPage, nValue, szDefaultText, szLanguageTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.EditMenuPageRecord(nID, szPage, nValue, szDefaultText, szLanguageTag);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("EditMenuRecordPage", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Uses the same three-role read access as GetAllMenuRecords, and dataTable is passed by
        /// reference for the service to fill. A denied caller's table is untouched.
        /// </summary>
        public int GetAllMenuPageRecords(
            ref DataTable dataTable,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetAllMenuPageRecords(ref dataTable);
                }
                else
                {
                    nRes = m_webServiceBlackbird.GetAllMenuPageRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetAllMenuPageRecords", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Unlike the GetAll reads, this lookup requires MRXDBAdmistrator, and MRXManager and
        /// LorraBex are refused. szPage is not checked, so a null or empty name reaches the
        /// service.
        /// </summary>
        public int GetMenuPageIDFromName(
            string szPage,
            ref int nId,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    // nId is passed through by reference for the service to set. On a denied call
                    // it keeps the caller's value, so the caller should test the return value
                    // instead of trusting nId.
                    nRes = m_webService.GetMenuPageIDFromName(szPage, ref nId);
                }
                else
                {
                    nRes = m_webServiceBlackbird.GetMenuPageIDFromName(szPage, ref nId);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetMenuPageIDFromName", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }


        /// <summary>
        /// Takes the option name, a value and six text and tag strings. Only szOption is checked,
        /// and the rest are forwarded in the order given. MRXManager or MRXDBAdmistrator may add.
        /// </summary>
        public int AddMenuOptionRecord(
            string szOption,
            int nValue,
            string szText,
            string szTag,
            string szOptionsText,
            string szOptionsTag,
            string szDisclaimerText,
            string szDisclaimerTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // Null or empty option names return WebServiceOptionOutOfRange, while whitespace names
            // pass. The text and tag strings may be null or empty.
            if (string.IsNullOrEmpty(szOption))
            {
                szError = StringResources.WebServiceOptionOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    // The six strings sit next to each other and share one type, so reordering
                    // them in either call would still compile. Both branches must keep the same
                    // order.
                    nRes = m_webService.AddMenuOptionRecord(szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.AddMenuOptionRecord(szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("AddMenuRecordOption", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Deletion names the record by nID and also sends every option field. Only
        /// MRXDBAdmistrator may call it, and nID and szOption are the only arguments checked.
        /// </summary>
        public int DeleteMenuOptionRecord(
            int nID,
            string szOption,
            int nValue,
            string szText,
            string szTag,
            string szOptionsText,
            string szOptionsTag,
            string szDisclaimerText,
            string szDisclaimerTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // nID = 0 with szOption = "A" passes, while nID = -1 or an empty szOption returns
            // WebServiceOptionOutOfRange. The same message covers both causes.
            if (nID < 0 || string.IsNullOrEmpty(szOption))
            {
                szError = StringResources.WebServiceOptionOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.DeleteMenuOptionRecord(nID, szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.DeleteMenuOptionRecord(nID, szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DeleteMenuRecordOption", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }
            return nRes;
        }

        /// <summary>
        /// Uses the same role, checks and parameters as DeleteMenuOptionRecord, and forwards them
        /// to the service's edit call.
        /// </summary>
        public int EditMenuOptionRecord(
            int nID,
            string szOption,
            int nValue,
            string szText,
            string szTag,
            string szOptionsText,
            string szOptionsTag,
            string szDisclaimerText,
            string szDisclaimerTag,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // A negative nID or a null or empty option name stops here. Zero and any positive ID
            // reach the service.
            if (nID < 0 || string.IsNullOrEmpty(szOption))
            {
                szError = StringResources.WebServiceOptionOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.EditMenuOptionRecord(nID, szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
                else
                {
                    nRes = m_webServiceBlackbird.EditMenuOptionRecord(nID, szOption, nValue, szText, szTag, szOptionsText, szOptionsTag, szDisclaimerText, szDisclaimerTag);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("EditMenuRecordOption", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }
            return nRes;
        }

        /// <summary>
        /// Follows GetAllMenuRecords' access rule, passing for any of MRXManager, LorraBex or
        /// MRXDBAdmistrator, and returns the option table through the by-reference dataTable.
        /// </summary>
        public int GetAllMenuOptionRecords(
            ref DataTable dataTable,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetAllMenuOptionRecords(ref dataTable);
                }
                else
                {
                    nRes = m_webServiceBlackbird.GetAllMenuOptionRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                // Logged under the method's own name, unlike the option add, edit and delete
                // methods above.
                ExceptionLog.ExceptionLog.Instance.Write("GetAllMenuOptionRecords", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        
        }

        /// <summary>
        /// Requires MRXDBAdmistrator and sends szOption unchecked. nId is filled by reference only
        /// when the service is reached, and a denied call leaves it unchanged.
        /// </summary>
        public int GetMenuOptionIDFromName(
            string szOption,
            ref int nId,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetMenuOptionIDFromName(szOption, ref nId);
                }
                else
                {
                    nRes = m_webServiceBlackbird.GetMenuOptionIDFromName(szOption, ref nId);
                }
            }
            catch (Exception ex)
            {
                // After a failure, -1 is returned and nId must not be read as a found ID.
                ExceptionLog.ExceptionLog.Instance.Write("GetMenuOptionIDFromName", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Adds a widget from a name and a value. Only the name is checked, and MRXManager or
        /// MRXDBAdmistrator may call it.
        /// </summary>
        public int AddMenuWidgetRecord(
            string szWidget,
            int nValue,

            ref string szError

            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // Null or empty widget names return WebServiceWidgetOutOfRange. nValue is sent as
            // given, including negative values.
            if (string.IsNullOrEmpty(szWidget))
            {
                szError = StringResources.WebServiceWidgetOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.AddMenuWidgetRecord(szWidget, nValue);
                }
                else
                {
                    nRes = m_webServiceBlackbird.AddMenuWidgetRecord(szWidget, nValue);
                }
            }
            catch (Exception ex)
            {
                // Logged as AddMenuRecordWidget, following the same reordered label as the page
                // and option add methods.
                ExceptionLog.ExceptionLog.Instance.Write("AddMenuRecordWidget", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Names the widget by nID and sends the name and value along with it. Only
        /// MRXDBAdmistrator may delete.
        /// </summary>
        public int DeleteMenuWidgetRecord(
            int nID,
            string szWidget,
            int nValue,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // nID = 0 passes, while nID = -3 or an empty szWidget returns
            // WebServiceWidgetOutOfRange. The message does not say which argument was wrong.
            if (nID < 0 || string.IsNullOrEmpty(szWidget))
            {
                szError = StringResources.WebServiceWidgetOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.DeleteMenuWidgetRecord(nID, szWidget, nValue);
                }
                else
                {
                    nRes = m_webServiceBlackbird.DeleteMenuWidgetRecord(nID, szWidget, nValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DeleteMenuRecordWidget", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Uses the same role, checks and argument list as DeleteMenuWidgetRecord, sent to the
        /// service's edit method.
        /// </summary>
        public int EditMenuWidgetRecord(
            int nID,
            string szWidget,
            int nValue,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // The range check matches the delete method's, so an ID that can be deleted can also
            // be edited.
            if (nID < 0 || string.IsNullOrEmpty(szWidget))
            {
                szError = StringResources.WebServiceWidgetOutOfRange;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.EditMenuWidgetRecord(nID, szWidget, nValue);
                }
                else
                {
                    nRes = m_webServiceBlackbird.EditMenuWidgetRecord(nID, szWidget, nValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("EditMenuRecordWidget", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// The three-role read access matches the other GetAll methods. The widget table is
        /// returned through dataTable, which stays as passed on a denied call.
        /// </summary>
        public int GetAllMenuWidgetRecords(
            ref DataTable dataTable,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetAllMenuWidgetRecords(ref dataTable);
                }
                else
                {
                    // The same ref table goes to whichever client is selected, so both clients
                    // must fill it in the same shape for callers to read it uniformly.
                    nRes = m_webServiceBlackbird.GetAllMenuWidgetRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetAllMenuWidgetRecords", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Requires MRXDBAdmistrator and sends szWidget unchecked. A successful call sets nId by
        /// reference, while a denied call leaves it as passed.
        /// </summary>
        public int GetMenuWidgetIDFromName(
            string szWidget,
            ref int nId,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.GetMenuWidgetIDFromName(szWidget, ref nId);
                }
                else
                {
                    // The Blackbird lookup takes the same name and ref ID as the HTTP one, so
                    // callers see the same contract whichever client is active.
                    nRes = m_webServiceBlackbird.GetMenuWidgetIDFromName(szWidget, ref nId);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetMenuWidgetIDFromName", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Sends nCode, three strings and fifteen integer settings to the service in a fixed order.
        /// No argument is checked locally, and only MRXDBAdmistrator may call it, so MRXManager,
        /// enough for the menu add methods, is refused here.
        /// </summary>
        public int AddConfigRecord(
            int nCode,
            string szProduct,
            string szModeID,
            string szRDMDisplay,
            int nBluetootheEnabled,
            int nIlocEnabled,
            int nPowerDepth,
            int nActivityTimeout,
            int nMMCSDHardware,
            int nCDStethoscope,
            int nGuidanceMode,
            int nCalSafe,
            int nRedMarker,
            int nGPS,
            int nDisplayDepthCurrent,
            int nAFrame,
            int nLogMenu,
            int nAntennaNullMenu,
            int nAntennaSingleMenu,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            // Any values, including negative ints and null strings, pass from here to the service.
            // Range rules for the settings are left to the service.
            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    // Fifteen adjacent int parameters mean a swapped pair would still compile and
                    // send a setting into the wrong field. The order here and in the Blackbird
                    // call must match the parameter list exactly.
                    nRes = m_webService.AddConfigRecord(nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth, nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu, nAntennaNullMenu, nAntennaSingleMenu);
                }
                else
                {
                    nRes = m_webServiceBlackbird.AddConfigRecord(nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth, nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu, nAntennaNullMenu, nAntennaSingleMenu);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("AddConfigRecord", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                this.Dispose();

                return -1;
            }

            return nRes;
        }

        /// <summary>
        /// Takes nID followed by the same nineteen fields as AddConfigRecord. Unlike the menu
        /// delete methods, nID is not checked for negatives, so nID = -1 goes to the service.
        /// </summary>
        public int DeleteConfigRecord(
            int nID,
            int nCode,
            string szProduct,
            string szModeID,
            string szRDMDisplay,
            int nBluetootheEnabled,
            int nIlocEnabled,
            int nPowerDepth,
            int nActivityTimeout,
            int nMMCSDHardware,
            int nCDStethoscope,
            int nGuidanceMode,
            int nCalSafe,
            int nRedMarker,
            int nGPS,
            int nDisplayDepthCurrent,
            int nAFrame,
            int nLogMenu,
            int nAntennaNullMenu,
            int nAntennaSingleMenu,

            ref string szError
            )
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = StringResources.AccessDeniedUser;
                return -1;
            }

            int nRes = 0;
            try
            {
                if (WebServiceConnectedEnum.HTTP == WebServiceConnected)
                {
                    nRes = m_webService.DeleteConfigRecord(nID, nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth, nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu, nAntennaNullMenu, nAntennaSingleMenu);
                }
                else
                {
                    // The argument order must match the HTTP call above field for field, since the
                    // two branches are separate lists of the same nineteen values after nID.
                    nRes = m_webServiceBlackbird.DeleteConfigRecord(nID, nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth, nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu, nAntennaNullMenu, nAntennaSingleMenu);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DeleteConfigRecord", ex);

                // Display error
                szError = StringResources.WebServiceFailed;
                // As in every method here, this instance is disposed before returning -1, so the
                // caller should not reuse this object after a WebServiceFailed error.
                this.Dispose();

                return -1;
            }

            return nRes;
        }
    }
}
