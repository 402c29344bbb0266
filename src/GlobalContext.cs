/*
 * Exposes per-user session values as static, read-only properties that read CSLA's
 * ApplicationContext.ClientContext using the string keys declared at the top. Every getter follows
 * the same path. It asks IsGlobalContextKeyExist whether the key is present, then converts the
 * stored object with System.Convert, or with MobileFormatter for the two list values. If the key
 * is absent or anything throws, it falls back to a fixed default. Nothing here writes to the
 * context, so whatever fills ClientContext must use these same key constants and store values the
 * matching conversion can read.
 */
using System;
using System.Security.Principal;
using Csla;
using Csla.Server;
using Csla.Serialization.Mobile;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Holds no instance state: every member is a constant or a static getter, so each read goes
    /// back to the current ClientContext.
    /// </summary>
    public class GlobalContext
    {
        #region Context Keys

        //User property keys
        public const string LastLoginDateTimeKey = "LastLoginDateTime";
        /// <summary>
        /// These key strings are the contract with whatever populates ClientContext. Renaming one
        /// here without changing the writer makes the matching getter silently return its default.
        /// </summary>
        public const string IsEmployeeKey = "IsEmployee";
        public const string IsAuthenticatedKey = "IsAuthenticated";
        public const string UserIDKey = "UserID";
        public const string PersonIDKey = "PersonID";
        public const string TimeZoneIDKey = "TimeZoneID";
        public const string TimeZoneDisplayNameKey = "TimeZoneDisplayName";
        public const string ShortTimeZoneDisplayNameKey = "ShortTimeZoneDisplayName";
        public const string TimeZoneKeyNameKey = "TimeZoneKeyName";
        public const string BaseUtcOffsetKey = "BaseUtcOffset";
        public const string PreferredLocationIDKey = "PreferredLocationID";
        public const string LocationIDKey = "LocationID";
        public const string DefaultDomainIDKey = "DefaultDomainID";
        public const string UserNameKey = "UserName";
        public const string CurrentPageContainerKey = "CurrentPageContainer";
        public const string EmailKey = "Email";
        public const string FirstNameKey = "FirstName";
        public const string MiddleInitialKey = "MiddleInitial";
        public const string LastNameKey = "LastName";
        /// <summary>
        /// Values under HierarchicalDomainListKey and PermissionListKey must be byte arrays
        /// produced by MobileFormatter. Domains and Permissions cast them to byte[] and deserialize
        /// them.
        /// </summary>
        public const string HierarchicalDomainListKey = "HierarchicalDomainList";
        public const string PermissionListKey = "PermissionList";
        public const string UserTimeZoneKey = "UserTimeZone";
        public const string IsDriverKey = "IsDriver";
        public const string DriverNumberKey = "DriverNumber";
        public const string DriverNumberExpirationDateTimeKey = "DriverNumberExpirationDateTime";
        public const string CurrentDomainNameKey = "CurrentDomainName";
        /// <summary>
        /// Read by AuthenticationMode, whose fallback is -1 rather than 0.
        /// </summary>
        public const string AuthenticationModeKey = "AuthenticationMode";
        public const string IsActiveDirectoryPersonKey = "IsActiveDirectoryPerson";
        public const string IsMotorPoolApiUserKey = "IsMotorPoolApiUser";
        public const string AdfsUpnKey = "AdfsUpn";
        public const string IsLockedOutKey = "IsLockedOut";
        public const string UserDisableStatusKey = "UserDisableStatus";

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets  cureent page container from context.
        /// </summary>
        public static string CurrentPageContainer
        {
            // If the key is present but holds null, Convert.ToString returns an empty string, not
            // null. Null comes back only when the key is absent or the read throws. The other
            // string getters with a null fallback behave the same way.
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(CurrentPageContainerKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[CurrentPageContainerKey]);                       
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets IsEmployee value from context.
        /// </summary>
        public static bool IsEmployee
        {
            get
            {
                try
                {
                    // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text
                    // "True"/"False" in any letter case. Other text such as "yes" throws
                    // FormatException, which the catch turns into false. The same rule applies to
                    // every boolean getter here.
                    if (IsGlobalContextKeyExist(IsEmployeeKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsEmployeeKey]);
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets IsAuthenticated value from context.
        /// </summary>
        public static bool IsAuthenticated
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(IsAuthenticatedKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsAuthenticatedKey]);
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets UserID value from context.
        /// </summary>
        public static int UserID
        {
            get
            {
                try
                {
                    // A stored "42" or 42 gives 42. A missing key, text such as "abc"
                    // (FormatException) or a value outside Int32 (OverflowException) all give 0,
                    // so 0 cannot be told apart from a failed read.
                    if (IsGlobalContextKeyExist(UserIDKey))
                    {
                        return Convert.ToInt32(ApplicationContext.ClientContext[UserIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Unlike the other string getters, this one falls back to string.Empty instead of null
        /// when the key is missing or the read fails.
        /// </summary>
        public static string AdfsUpn
        {
            get
            {
                try
                {
                    if(IsGlobalContextKeyExist(AdfsUpnKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[AdfsUpnKey]);
                    }

                    return string.Empty;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets PersonID value from context.
        /// </summary>
        public static int PersonID
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(PersonIDKey))
                    {
                        return Convert.ToInt32(ApplicationContext.ClientContext[PersonIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// Gets TimeZoneId value from context.
        /// </summary>
        public static int TimeZoneID
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(TimeZoneIDKey))
                    {
                        return Convert.ToInt32(ApplicationContext.ClientContext[TimeZoneIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets Time Zone Display Name value from context.
        /// </summary>
        public static string TimeZoneDisplayName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(TimeZoneDisplayNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[TimeZoneDisplayNameKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets Short Time Zone Display Name value from context.
        /// </summary>
        public static string ShortTimeZoneDisplayName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(ShortTimeZoneDisplayNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[ShortTimeZoneDisplayNameKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets TimeZoneKeyName value from context.
        /// </summary>
        public static string TimeZoneKeyName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(TimeZoneKeyNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[TimeZoneKeyNameKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets BaseUtcOffset value from context.
        /// </summary>
        public static string BaseUtcOffset
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(BaseUtcOffsetKey))
                    {
                        // The offset comes back as the stored text, with no TimeSpan parsing;
                        // callers that need arithmetic must parse it themselves.
                        return Convert.ToString(ApplicationContext.ClientContext[BaseUtcOffsetKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Gets PreferredLocationId value from context.
        /// </summary>
        public static int PreferredLocationID
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(PreferredLocationIDKey))
                    {
                        // PreferredLocationID and LocationID read separate keys, so the two can
                        // differ, and each falls back to 0 on its own.
                        return Convert.ToInt32(ApplicationContext.ClientContext[PreferredLocationIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets LocationId value from context.
        /// </summary>
        public static int LocationID
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(LocationIDKey))
                    {
                        return Convert.ToInt32(ApplicationContext.ClientContext[LocationIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets DefaultDomainId value from context.
        /// </summary>
        public static int DefaultDomainID
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(DefaultDomainIDKey))
                    {
                        return Convert.ToInt32(ApplicationContext.ClientContext[DefaultDomainIDKey]);
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
       
        /// <summary>
        /// Gets Email value from context.
        /// </summary>
        public static string Email
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(EmailKey))
                    {
                        // A key holding null gives an empty string rather than null, so callers
                        // testing for "no email" should check for both.
                        return Convert.ToString(ApplicationContext.ClientContext[EmailKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets UserName value from context.
        /// </summary>
        public static string UserName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(UserNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[UserNameKey]);
                    }
                    else
                        return null;
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// Gets First Name value from context.
        /// </summary>
        public static string FirstName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(FirstNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[FirstNameKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets Last Name value from context.
        /// </summary>
        public static string LastName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(LastNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[LastNameKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets full Name value from context.
        /// </summary>
        public static string FullName
        {
            get
            {
                try
                {
                    // Tries the three-part form first: FirstName "first", MiddleInitial "M" and
                    // LastName "last" give "first M last". If the middle-initial key is missing,
                    // the result drops to "first last". If that key is present but empty, the
                    // first format still runs and gives "first  last" with two spaces. When either
                    // the first-name or the last-name key is missing, the result is null.
                    if (IsGlobalContextKeyExist(FirstNameKey) && IsGlobalContextKeyExist(LastNameKey) && IsGlobalContextKeyExist(MiddleInitialKey))
                    {
                        return String.Format("{0} {1} {2}", Convert.ToString(ApplicationContext.ClientContext[FirstNameKey]), Convert.ToString(ApplicationContext.ClientContext[MiddleInitialKey]), Convert.ToString(ApplicationContext.ClientContext[LastNameKey]));
                    }
                    else if (IsGlobalContextKeyExist(FirstNameKey) && IsGlobalContextKeyExist(LastNameKey))
                    {
                        return String.Format("{0} {1}", Convert.ToString(ApplicationContext.ClientContext[FirstNameKey]), Convert.ToString(ApplicationContext.ClientContext[LastNameKey]));
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets Domains value from context.
        /// </summary>
        public static DomainInfoList Domains
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(HierarchicalDomainListKey))
                    {
                        // The stored value is cast to byte[] and deserialized on every read, so
                        // each access builds a new DomainInfoList. A value that is not a byte[]
                        // throws InvalidCastException, and a graph of another type becomes null
                        // through the as cast; both cases end in null.
                        return MobileFormatter.Deserialize(
                            (byte[])ApplicationContext.ClientContext[HierarchicalDomainListKey]) as DomainInfoList;
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets PermissionList value from context.
        /// </summary>
        public static UserRoleInfoList Permissions
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(PermissionListKey))
                    {
                        // Uses the same decoding as Domains and yields a UserRoleInfoList or null.
                        // Each read deserializes the bytes again, so callers that use it
                        // repeatedly may want to keep the result.
                        return MobileFormatter.Deserialize(
                            (byte[])ApplicationContext.ClientContext[PermissionListKey]) as UserRoleInfoList;
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets UserTimeZone value from context.
        /// </summary>
        public static string UserTimeZone
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(UserTimeZoneKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[UserTimeZoneKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets LastLoginDateTime value from context.
        /// </summary>
        public static DateTime? LastLoginDateTime
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(LastLoginDateTimeKey))
                    {
                        // There is no MinValue check here. A key holding null converts to
                        // DateTime.MinValue rather than null, unlike
                        // DriverNumberExpirationDateTime. Text values are parsed by
                        // Convert.ToDateTime using the current culture.
                        return Convert.ToDateTime(ApplicationContext.ClientContext[LastLoginDateTimeKey]);
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets IsDriver value from context.
        /// </summary>
        public static bool IsDriver
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(IsDriverKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsDriverKey]);
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets Driver number value from context.
        /// </summary>
        public static string DriverNumber
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(DriverNumberKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[DriverNumberKey]);
                    }
                    else
                        return null;
                }
                catch { return null; }
            }
        }

        public static string CurrentDomainName
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(CurrentDomainNameKey))
                    {
                        return Convert.ToString(ApplicationContext.ClientContext[CurrentDomainNameKey]);
                    }
                    else
                        return null;
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// Gets driver number expiration date when it expires value from context.
        /// </summary>
        public static DateTime? DriverNumberExpirationDateTime
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(DriverNumberExpirationDateTimeKey))
                    {
                        // A stored DateTime.MinValue and a stored null both mean no expiration and
                        // return null. DateTime.MinValue.Equals(object) is true only when the
                        // boxed value is a DateTime equal to MinValue. So text holding that date
                        // skips the check, goes through Convert.ToDateTime, and comes back as
                        // MinValue.
                        return DateTime.MinValue.Equals(ApplicationContext.ClientContext[DriverNumberExpirationDateTimeKey]) ||
                            ApplicationContext.ClientContext[DriverNumberExpirationDateTimeKey] == null ? (DateTime?)null : Convert.ToDateTime(ApplicationContext.ClientContext[DriverNumberExpirationDateTimeKey]);
                    }
                    else
                        return null;
                }
                catch { return null; }
            }
        }

        public static int AuthenticationMode
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(AuthenticationModeKey))
                    {
                        // The fallback is -1 for a missing or unreadable value, so a stored 0 can
                        // be told apart from absence.
                        return Convert.ToInt32(ApplicationContext.ClientContext[AuthenticationModeKey]);
                    }
                    else
                        return -1;
                }
                catch { return -1; }
            }
        }

        public static bool IsActiveDirectoryPerson
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(IsActiveDirectoryPersonKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsActiveDirectoryPersonKey]);
                    }
                    else
                        return false;
                }
                catch { return false; }
            }
        }

        public static bool IsMotorPoolApiUser
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(IsMotorPoolApiUserKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsMotorPoolApiUserKey]);
                    }
                    else
                        return false;
                }
                catch { return false; }
            }
        }

        /// <summary>
        /// Like the other boolean flags, this defaults to false, so a missing key reads as not
        /// locked out.
        /// </summary>
        public static bool IsLockedOut
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(IsLockedOutKey))
                    {
                        return Convert.ToBoolean(ApplicationContext.ClientContext[IsLockedOutKey]);
                    }
                    else
                        return false;
                }
                catch { return false; }
            }
        }

        public static int UserDisableStatus
        {
            get
            {
                try
                {
                    if (IsGlobalContextKeyExist(UserDisableStatusKey))
                    {
                        // Returns the stored integer as is. Because 0 is also the fallback, an
                        // absent key reads the same as a stored 0.
                        return Convert.ToInt32(ApplicationContext.ClientContext[UserDisableStatusKey]);
                    }
                    else
                        return 0;
                }
                catch { return 0; }
            } 
        }

        /// <summary>
        /// Shared presence test used by every getter. The Count check stops early on an empty
        /// context before Contains runs. Any exception from reaching ClientContext is passed to
        /// SyncLogger.Error and reported as a missing key, so the calling getter returns its
        /// default instead of throwing.
        /// </summary>
        private static bool IsGlobalContextKeyExist(string key)
        {
            try
            {
                return ApplicationContext.ClientContext.Count > 0 && ApplicationContext.ClientContext.Contains(key);
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                return false;
            }
        }
        #endregion
    }
}
