/*
 * Holds an account's login pair and profile details, each a string kept in a public field and
 * mirrored by a property. The login pair moves to and from the registry singleton through
 * ReadFromRegistry and WriteToRegistry, while GetUserRecord fills the profile fields from the web
 * service using that pair, so the credentials must be set or read first. FullAddress and Log build
 * display and logging text from the stored fields.
 */
using System;

namespace GartaLor.CommonData
{
    public class User
    {
        //previously used
        public string mszUserName;
        /// <summary>
        /// Properties cannot be passed by ref in C#, so the registry and web-service calls below
        /// write these fields directly, bypassing the setters.
        /// </summary>
        public string mszPassword;
        
        //new fields
        public string mszRealName;
        public string mszAccess;//old or new
        public string mszCompany;
        public string mszAddressLine1;
        public string mszAddressLine2;
        public string mszPostCode;
        public string mszCounty;
        public string mszCountry;
        public string mszTelephone;
        public string mszMobile;
        public string mszEcertCount;
        public string mszPrivilege;//standard or purchased
        public string mszNotification;
        public string mszMarketingNotification;

        /// <summary>
        /// Every field starts empty rather than null, so the getters, FullAddress and Log see empty
        /// text until something is loaded.
        /// </summary>
        public User()
        {
            //previously used
            mszUserName = string.Empty;
            mszPassword = string.Empty;

            //new fields
            mszRealName = string.Empty;
            mszAccess = string.Empty;
            mszCompany = string.Empty;
            mszAddressLine1 = string.Empty;
            mszAddressLine2 = string.Empty;
            mszPostCode = string.Empty;
            mszCounty = string.Empty;
            mszCountry = string.Empty;
            mszTelephone = string.Empty;
            mszMobile = string.Empty;
            mszEcertCount = string.Empty;
            mszPrivilege = string.Empty;
            mszNotification = string.Empty;
            mszMarketingNotification = string.Empty;
        }

        /// <summary>
        /// Read from the registry. NOTE: this no longer reads the e-certificate
        /// count, as this is updated directly from the website.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromRegistry()
        {
            // Returns false at the first failed read without undoing an earlier one, so the
            // username may be updated while the password read fails.
            if (!CALVERENRegistry.CALVERENRegistry.Instance.GetUsername(ref mszUserName))
            {
                return false;
            }

            if (!CALVERENRegistry.CALVERENRegistry.Instance.GetPassword(ref mszPassword))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the user record associated with the username and password
        /// </summary>
        /// <returns></returns>
        public bool GetUserRecord()
        {
            // Sends the current username and password and lets the web service overwrite the
            // profile fields by reference, including the privilege field.
            try
            {
                //fail safe - always get the user privilege again
                string szPrivilege = string.Empty;

                //because this string not used for login, it will be returned with what the web server sets
                if (GartaLor.WebServiceInterface.WebServiceInterface.Instance.GetUserRecord(mszUserName, mszPassword,
                    ref mszRealName, ref mszAccess,
                    ref mszCompany, ref mszAddressLine1, ref mszAddressLine2, ref mszPostCode, ref mszCounty, ref mszCountry,
                    ref mszTelephone, ref mszMobile, ref mszEcertCount, ref mszPrivilege, ref mszNotification, 
                    ref mszMarketingNotification, ref szPrivilege) == -1)
                {
                    // Only a return of -1 counts as failure; any other value is success.
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Service exceptions are logged under this tag and reported as false, so callers
                // see the same result as a -1 reply.
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("GetUserDetailsFromWebService", ex);
                return false;
            }
        }

        /// <summary>
        /// Write the username and password to the registry
        /// </summary>
        /// <returns></returns>
        public bool WriteToRegistry()
        {
            // Writes stop at the first failure, so the username may already be stored when the
            // password write fails.
            if (!CALVERENRegistry.CALVERENRegistry.Instance.SetUsername(mszUserName))
            {
                return false;
            }

            if (!CALVERENRegistry.CALVERENRegistry.Instance.SetPassword(mszPassword))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Comma-joins Company, both address lines, county, country and postcode, skipping empty or
        /// null parts after Company; Company always comes first, so with Company empty and
        /// AddressLine1 "High St" the result is ", High St".
        /// </summary>
        public string FullAddress
        {
            get
            {
                string szFull = string.Empty;

                szFull = Company;

                if (!String.IsNullOrEmpty(AddressLine1))
                {
                    szFull += ", " + AddressLine1;
                }

                if (!String.IsNullOrEmpty(AddressLine2))
                {
                    szFull += ", " + AddressLine2;
                }

                if (!String.IsNullOrEmpty(County))
                {
                    szFull += ", " + County;
                }

                if (!String.IsNullOrEmpty(Country))
                {
                    szFull += ", " + Country;
                }

                if (!String.IsNullOrEmpty(PostCode))
                {
                    szFull += ", " + PostCode;
                }

                return szFull;
            }
        }

        #region Properties

        /// <summary>
        /// Together with Password this is the pair GetUserRecord sends and the only data
        /// WriteToRegistry persists.
        /// </summary>
        public string UserName
        {
            get
            {
                return mszUserName;
            }

            set
            {
                mszUserName = value;
            }
        }

        /// <summary>
        /// Log masks this value, but WriteToRegistry passes it as is to SetPassword.
        /// </summary>
        public string Password
        {
            get
            {
                return mszPassword;
            }

            set
            {
                mszPassword = value;
            }
        }

        public string RealName
        {
            get
            {
                return mszRealName;
            }

            set
            {
                mszRealName = value;
            }
        }

        public string Access
        {
            get
            {
                return mszAccess;
            }

            set
            {
                mszAccess = value;
            }
        }

        //company
        public string Company
        {
            get
            {
                return mszCompany;
            }

            set
            {
                mszCompany = value;
            }
        }

        //addressline1
        public string AddressLine1
        {
            get
            {
                return mszAddressLine1;
            }

            set
            {
                mszAddressLine1 = value;
            }
        }

        //addressline2
        public string AddressLine2
        {
            get
            {
                return mszAddressLine2;
            }

            set
            {
                mszAddressLine2 = value;
            }
        }

        //postcode
        public string PostCode
        {
            get
            {
                return mszPostCode;
            }

            set
            {
                mszPostCode = value;
            }
        }

        //county
        public string County
        {
            get
            {
                return mszCounty;
            }

            set
            {
                mszCounty = value;
            }
        }

        //country
        public string Country
        {
            get
            {
                return mszCountry;
            }

            set
            {
                mszCountry = value;
            }
        }

        //telephone
        public string Telephone
        {
            get
            {
                return mszTelephone;
            }

            set
            {
                mszTelephone = value;
            }
        }

        //mobile
        public string Mobile
        {
            get
            {
                return mszMobile;
            }

            set
            {
                mszMobile = value;
            }
        }

        //ecertcount
        public string EcertCount
        {
            // Held as text and refreshed only by GetUserRecord or the setter.
            get
            {
                return mszEcertCount;
            }

            set
            {
                mszEcertCount = value;
            }
        }

        //privilege
        public string Privilege
        {
            // GetUserRecord overwrites this from the web service on every successful call.
            get
            {
                return mszPrivilege;
            }

            set
            {
                mszPrivilege = value;
            }
        }

        //notification
        public string Notification
        {
            get
            {
                return mszNotification;
            }

            set
            {
                mszNotification = value;
            }
        }

        //marketing notification
        public string MarketingNotification
        {
            get
            {
                return mszMarketingNotification;
            }

            set
            {
                mszMarketingNotification = value;
            }
        }

        //string to record the details of the account
        public string Log
        {
            get
            {
                // Joins eleven fields with " | ", replacing the password with a fixed eight
                // asterisks so its length does not show; real name, EcertCount, privilege and both
                // notification fields are left out.
                string szLog = mszUserName + " | " +
                                "********" + " | " +
                                mszAccess + " | " +
                                mszCompany + " | " +
                                mszAddressLine1 + " | " +
                                mszAddressLine2 + " | " +
                                mszPostCode + " | " +
                                mszCounty + " | " +
                                mszCountry + " | " +
                                mszTelephone + " | " +
                                mszMobile;

                return szLog;
            }
        }
        #endregion
    }
}
