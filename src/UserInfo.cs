using System;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Business.NameValue;
using Csla;
using Resources = FASTER.MotorPool.Resource.StringResource;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// UserInfo (read only object).<br/>
    /// This is a generated base class of <see cref="UserInfo"/> business object.
    /// </summary>
    /// <remarks>
    /// This class contains one or more ReadProperty&lt;T&gt;() methods. 
    /// These methods handle the properties that are exposed from the data
    /// portal.
    /// Note that this might not include all your properties.
    ///		
    /// </remarks>
    [Serializable]
    [global::Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.UserInfoDal, FASTER.MotorPool.DataAccess")]
    public class UserInfo : Csla.ReadOnlyBase<UserInfo >
    {
        #region Business Properties


        /// <summary>
        /// Gets the Role Name from the UserInfo.
        /// </summary>
        /// <value>Role Name.</value>
        public string RoleName { get { return GetProperty(RoleNameProperty); } }

        /// <summary>
        /// Gets the User Type from the UserInfo.
        /// </summary>
        /// <value>User Type.</value>
        public int UserType 
        { 
			// UserType is a plain int with no range check here; which values are valid is left to
			// the data source.
			get { return GetProperty(UserTypeProperty); } 
        }
 
        /// <summary>
        /// Gets the User Id from the UserInfo.
        /// </summary>
        /// <value>User Id.</value>
        public int UserID { get { return GetProperty(UserIDProperty); } }

        /// <summary>
        /// Gets the User Name from the UserInfo.
        /// </summary>
        /// <value>User Name.</value>
        public string UserName {get { return GetProperty(UserNameProperty);}}

        /// <summary>
        /// Gets the Password from the UserInfo.
        /// </summary>
        /// <value>Password.</value>
        public string Password {get { return GetProperty(PasswordProperty);}}

        /// <summary>
        /// Gets the Person Name from the UserInfo.
        /// </summary>
        /// <value>Person Name.</value>
        public string PersonName {get { return GetProperty(PersonNameProperty);}}

        /// <summary>
        /// Gets the Password Question from the UserInfo.
        /// </summary>
        /// <value>Password Question</value>
        public string PasswordQuestion { get { return GetProperty(PasswordQuestionProperty); } }
        
        /// <summary>
        /// Gets the Password Answer from the UserInfo.
        /// </summary>
        /// <value>Password Answer</value>
        public string PasswordAnswer { get { return GetProperty(PasswordAnswerProperty); } }

        /// <summary>
        /// Gets the Person Id from the UserInfo.
        /// </summary>
        /// <value>Person Id.</value>
        public int PersonID { get { return GetProperty(PersonIDProperty); } }

        /// <summary>
        /// Gets the Email from the UserInfo.
        /// </summary>
        /// <value>Email</value>
        public string Email {get { return GetProperty(EmailProperty);}}

        /// <summary>
        /// Gets the State Id from the UserInfo.
        /// </summary>
        /// <value>State Id.</value>
        public int? StateID { get { return GetProperty(StateIDProperty); } }

        /// <summary>
        /// Gets the User Disabled Status from the UserInfo.
        /// </summary>
        /// <value>User Disabled Status.</value>
        public int UserDisableStatus { get { return GetProperty(UserDisableStatusProperty); } }

        /// <summary>
        /// Gets the User Type (Driver or not) from the UserInfo.
        /// </summary>
        /// <value>User Type.</value>
        public bool IsDriver { get { return GetProperty(IsDriverProperty); } }

        /// <summary>
        /// Gets the User Lock from the UserInfo.
        /// </summary>
        /// <value>User Lock.</value>
        public bool IsLockedOut { get { return GetProperty(IsLockedOutProperty); } }

        /// <summary>
        /// Gets the FailedPassword Attempt Count from the UserInfo.
        /// </summary>
        /// <value>Failed Password Attempt Count.</value>
        public int FailedPasswordAttemptCount { get { return GetProperty(FailedPasswordAttemptCountProperty); } }

        /// <summary>
        /// Gets the Last Login Date Time from the UserInfo.
        /// </summary>
        /// <value>Last Login Date Time</value>
        public DateTime? LastLoginDateTime { get { return GetProperty(LastLoginDateTimeProperty); } }

        /// <summary>
        /// Gets the Created User Id from the UserInfo.
        /// </summary>
        /// <value>Created User Id.</value>
        public int? CreatedUserID { get { return GetProperty(CreatedUserIDProperty); } }

        /// <summary>
        /// Gets the Created Date Time from the UserInfo.
        /// </summary>
        /// <value>Created Date Time.</value>
        public DateTime CreatedDateTime { get { return GetProperty(CreatedDateTimeProperty); } }

        /// <summary>
        /// Gets the Modified User Id from the UserInfo.
        /// </summary>
        /// <value>Modified User Id.</value>
        public int? ModifiedUserID { get { return GetProperty(ModifiedUserIDProperty); } }

        /// <summary>
        /// Gets the Modified Date Time from the UserInfo.
        /// </summary>
        /// <value>Modified Date Time.</value>
        public DateTime ModifiedDateTime { get { return GetProperty(ModifiedDateTimeProperty); } }

        /// <summary>
        /// Gets the License Type Id from the UserInfo.
        /// </summary>
        /// <value>License Type Id.</value>
        public int? LicenseTypeID { get { return GetProperty(LicenseTypeIDProperty); } }

        /// <summary>
        /// Gets the License Type code from the UserInfo.
        /// </summary>
        /// <value>License Type code.</value>
        public string LicenseType { get { return GetProperty(LicenseTypeProperty); } }

        /// <summary>
        /// Gets the License State code from the UserInfo.
        /// </summary>
        /// <value>License State code.</value>
        public string LicenseState { get { return GetProperty(LicenseStateProperty); } }

        /// <summary>
        /// Gets the Country Id from the UserInfo.
        /// </summary>
        /// <value>Country Id.</value>
        public int? CountryID { get { return GetProperty(CountryIDProperty); } }
        /// <summary>
        /// Gets the Country code from the UserInfo.
        /// </summary>
        /// <value>Country code.</value>
        public string Country { get { return GetProperty(CountryProperty); } }
        /// <summary>
        /// Gets the Driver Number from the UserInfo.
        /// </summary>
        /// <value>Driver Number</value>
        public string DriverNumber { get { return GetProperty(DriverNumberProperty); } }

        /// <summary>
        /// Gets the DriverLicense Checked from the UserInfo.
        /// </summary>
        /// <value>DriverLicense Checked</value>
        public bool DriverLicenseChecked { get { return GetProperty(DriverLicenseCheckedProperty); } }

        /// <summary>
        /// Gets the Person Title from the UserInfo.
        /// </summary>
        /// <value>Person Title</value>
        public string PersonTitle { get { return GetProperty(PersonTitleProperty); } }

        /// <summary>
        /// Gets the State code from the UserInfo.
        /// </summary>
        /// <value>State code.</value>
        public string State { get { return GetProperty(StateProperty); } }

        /// <summary>
        /// Gets the TimeZone from the UserInfo.
        /// </summary>
        /// <value>TimeZone.</value>
        public  string TimeZone { get { return GetProperty(TimeZoneProperty); } }

        /// <summary>
        /// Gets the Status Name from the UserInfo.
        /// </summary>
        /// <value>Status Name.</value>
        public string StatusName { get { return GetProperty(StatusNameProperty); } }

        /// <summary>
        /// Gets the User Deleted Status from the UserInfo.
        /// </summary>
        /// <value>User Deleted Status.</value>
        public int UserDeletedStatus { get { return GetProperty(UserDeletedStatusProperty); } }

        /// <summary>
        /// Gets the  Password To Confirm from the UserInfo.
        /// </summary>
        /// <value> Password To Confirm.</value>
        public string PasswordToConfirm { get { return GetProperty(PasswordToConfirmProperty); } }

        /// <summary>
        /// Gets the Phone1 Primary Phone from the UserInfo.
        /// </summary>
        /// <value>Phone1 Primary Phone.</value>
        public string Phone1PrimaryPhone { get { return GetProperty(Phone1PrimaryPhoneProperty); } }

        /// <summary>
        /// Gets the Phone2 Alternate Phone from the UserInfo.
        /// </summary>
        /// <value>Phone2 Alternate Phone.</value>
        public string Phone2AlternatePhone { get { return GetProperty(Phone2AlternatePhoneProperty); } }

        /// <summary>
        /// Gets the Person Address from the UserInfo.
        /// </summary>
        /// <value>Person Address.</value>
        public string PersonAddress { get { return GetProperty(PersonAddressProperty); } }

        /// <summary>
        /// Gets the First name from the UserInfo.
        /// </summary>
        /// <value>First Name</value>
        public string FirstName { get { return GetProperty(FirstNameProperty); } }

        /// <summary>
        /// Gets the Last name from the UserInfo.
        /// </summary>
        /// <value> Last Name</value>
        public string LastName { get { return GetProperty(LastNameProperty); } }

        /// <summary>
        /// Gets the Old Password from the UserInfo.
        /// </summary>
        /// <value>Old Password.</value>
        public string OldPassword { get { return GetProperty(OldPasswordProperty); } }

        /// <summary>
        /// Gets the New Password from the UserInfo.
        /// </summary>
        /// <value>New Password.</value>
        public string NewPassword { get { return GetProperty(NewPasswordProperty); } }

        /// <summary>
        /// Gets the Confirm Password from the UserInfo.
        /// </summary>
        /// <value>Confirm Password.</value>
        public string ConfirmPassword { get { return GetProperty(ConfirmPasswordProperty); } }

        /// <summary>
        /// Gets the Last Password Changed from the UserInfo.
        /// </summary>
        /// <value>Last Password Changed.</value>
        public DateTime? LastPasswordChange { get { return GetProperty(LastPasswordChangeProperty); } }

        /// <summary>
        /// Gets the Department from the UserInfo.
        /// </summary>
        /// <value> Department.</value>
        public string Department { get { return GetProperty(DepartmentProperty); } }

        /// <summary>
        /// Gets the Department Id from the UserInfo.
        /// </summary>
        /// <value> department Id.</value>
        public int? DepartmentID { get { return GetProperty(DepartmentIDProperty); } }

        /// <summary>
        /// Gets the Driver Number Expiration DateTime from the UserInfo.
        /// </summary>
        /// <value> Driver Number Expiration DateTime.</value>
        public DateTime? DriverNumberExpirationDateTime { get { return GetProperty(DriverNumberExpirationDateTimeProperty); } }

        /// <summary>
        /// Gets the Preferred location Id from the UserInfo.
        /// </summary>
        /// <value>Preferred location Id.</value>
        public int? PreferredLocationID { get { return GetProperty(PreferredLocationIDProperty); } }

        /// <summary>
        /// Gets the Preferred location from the UserInfo.
        /// </summary>
        /// <value>Preferred location.</value>
        public string PreferredLocation { get { return GetProperty(PreferredLocationProperty); } }

        /// <summary>
        /// Gets the Preferred Rental Class Id from the UserInfo.
        /// </summary>
        /// <value>Preferred Rental Class Id.</value>
        public int? PreferredRentalClassID { get { return GetProperty(PreferredRentalClassIDProperty); } }

        /// <summary>
        /// Gets the Preferred Rental Class from the UserInfo.
        /// </summary>
        /// <value>Preferred Rental Class.</value>
        public string PreferredRentalClass { get { return GetProperty(PreferredRentalClassProperty); } }

        /// <summary>
        /// Gets the Preferred Driver Id from the UserInfo.
        /// </summary>
        /// <value>Preferred Driver Id.</value>
        public int? PreferredDriverID { get { return GetProperty(PreferredDriverIDProperty); } }

        /// <summary>
        /// Gets the Default Reservation Length from the UserInfo.
        /// </summary>
        /// <value>Default Reservation Length.</value>
        public string DefaultReservationLength { get { return GetProperty(DefaultReservationLengthProperty); } }

        /// <summary>
        /// Gets the Default Reservation Length Value from the UserInfo.
        /// </summary>
        /// <value>Default Reservation Length.</value>
        public int DefaultReservationLengthValue { get { return GetProperty(DefaultReservationLengthValueProperty); } }

        /// <summary>
        /// Gets the Driver Name from the UserInfo.
        /// </summary>
        /// <value>Driver Name.</value>
        public string DriverName { get { return GetProperty(DriverNameProperty); } } 

        /// <summary>
        /// Gets the Preferred Driver Number from the UserInfo.
        /// </summary>
        /// <value>Preferred Driver Number.</value>
        public string PreferredDriverNumber { get { return GetProperty(PreferredDriverNumberProperty); } }

        /// <summary>
        /// Gets the Preferred Driver Number Expiration DateTime from the UserInfo.
        /// </summary>
        /// <value> Preferred Driver Number Expiration DateTime.</value>
        public DateTime? PreferredDriverNumberExpirationDateTime { get { return GetProperty(PreferredDriverNumberExpirationDateTimeProperty); } }

        /// <summary>
        /// Gets the Restriction from the UserInfo.
        /// </summary>
        /// <value>Restriction.</value>
        public string Restriction { get { return GetProperty(RestrictionProperty); } }

        /// <summary>
        /// Gets the Endorsement from the UserInfo.
        /// </summary>
        /// <value>Endorsement.</value>
        public string Endorsement { get { return GetProperty(EndorsementProperty); } }

        /// <summary>
        /// Gets the Class from the UserInfo.
        /// </summary>
        /// <value>Class.</value>
        public string Class { get { return GetProperty(ClassProperty); } }

        /// <summary>
        /// Gets  is Active Directory Person from the UserInfo.
        /// </summary>
        /// <value> is is Active Directory Person.</value>
        public bool IsActiveDirectoryPerson { get { return GetProperty(IsActiveDirectoryPersonProperty); } }

        /// <summary>
        /// Gets is MotorPoolApi User from the UserInfo.
        /// </summary>
        /// <value>is MotorPoolApi User.</value>
        public bool IsMotorPoolApiUser { get { return GetProperty(IsMotorPoolApiUserProperty); } }



        #endregion
 
        #region Authorization Rules
        
		/// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can add employee object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can Add Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanAddObject
        {
            get
            {
                // Every permission check reads the current user's rights, not this record's, so
                // the answer is the same for every UserInfo instance in one session.
                return Security.HasAccessPermission("SetupEmployeeUserAdd");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can edit employee object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can Edit object; otherwise, <c>false</c>.
        /// </value>
        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmployeeUserEdit");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can delete employee object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can Delete Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmployeeUserDelete");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can add Customer object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can Add Customer Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanAddCustomerObject
        {
            get
            {
                // Customer users are checked against their own set of permissions, separate from
                // the employee-user ones above.
                return Security.HasAccessPermission("SetupCustomerUserAdd");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can edit Customer object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can edit Customer object; otherwise, <c>false</c>.
        /// </value>
        public bool CanEditCustomerObject
        {
            get
            {
                return Security.HasAccessPermission("SetupCustomerUserEdit");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can delete Customer object.
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this employee can delete Customer object; otherwise, <c>false</c>.
        /// </value>
        public bool CanDeleteCustomerObject 
        {
            get
            {
                return Security.HasAccessPermission("SetupCustomerUserDelete");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfo"/>  can get (retrieve) the object.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this employee can view the object; otherwise, <c>false</c>.
        /// </value>
        public bool CanGetObject
        {
            // Viewing an employee user is governed by its own permission, separate from the add,
            // edit and delete permissions.
            get
            {   
                // For GetObject
                return Security.HasAccessPermission("SetupEmployeeUserView");
            }
        }
        /// <summary>
		/// Gets a value indicating whether this can update user name <see cref="UserInfo"/>
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this user can update User name; otherwise, <c>false</c>.
        /// </value>
        public bool CanUserNameUpdate 
        {       
            // This is the administrator's right to change another user's name; a user changing
            // their own name is covered by MyAccountUsernameChange instead.
            get
			{   
                // Editing name for editing username
                return Security.HasAccessPermission("AdminUsernameChange");
            }
        }
		/// <summary>
		/// Gets a value indicating whether this can update user password <see cref="UserInfo"/>
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this user can update User password; otherwise, <c>false</c>.
        /// </value>
        public bool CanPasswordUpdate 
        {       
            // This is the administrator's right to change another user's password; a user's own
            // change is covered by MyAccountPasswordChange.
            get
            {   
                // Editing name for editing password
                return Security.HasAccessPermission("AdminPasswordChange");
            }
        }
		/// <summary>
		/// Gets a value indicating whether this can update user security  answer <see cref="UserInfo"/>
        /// </summary>
		/// <value>
        /// 	<c>true</c> if this user can update User security Answer; otherwise, <c>false</c>.
        /// </value>
        public bool CanSecurityAnswerUpdate 
        {
            // This is the administrator-side check; a user changing their own security answer is
            // covered by MyAccountSecurityAnswerChange.
            get
            {   
                return Security.HasAccessPermission("AdminSecurityAnswerChange");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this can update my account username <see cref="UserInfo"/>
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this user can update My Account Username; otherwise, <c>false</c>.
        /// </value>
        public bool CanMyAccountUsernameChange
        {
            get
            {
                // MyAccount
                return Security.HasAccessPermission("MyAccountUsernameChange");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this can edit my account preferred settings <see cref="UserInfo"/>
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this user can update My Account Preferred Settings; otherwise, <c>false</c>.
        /// </value>
        public bool CanMyAccountPreferredSettingsEdit
        {
            get
            {
                // MyAccount
                return Security.HasAccessPermission("MyAccountPreferredSettingsEdit");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this can update my account password <see cref="UserInfo"/>
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this user can update My Account Password; otherwise, <c>false</c>.
        /// </value>
        public bool CanMyAccountPasswordChange
        {
            get
            {
                // MyAccount
                return Security.HasAccessPermission("MyAccountPasswordChange");
            }
        }
        /// <summary>
        /// Gets a value indicating whether this can update my account security answer <see cref="UserInfo"/>
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this user can update My Account Security Answer; otherwise, <c>false</c>.
        /// </value>
        public bool CanMyAccountSecurityAnswerChange
        {
            get
            {
                // MyAccount
                return Security.HasAccessPermission("MyAccountSecurityAnswerChange");
            }
        }
        #endregion
  
        #region Factory Methods
		
        /// <summary>
        /// The constructor is private so every instance comes through the data portal; the fetch
        /// itself lives in the object factory named on the class, not here.
        /// </summary>
        private UserInfo() { /* require use of factory methods */ }

        /// <summary>
        ///  Factory method. Loads a <see cref="UserInfo" /> object, based on given parameters.
        /// </summary>
        /// <param name="criteria">The criteria of the UserInfo to fetch.</param>
        /// <returns>A reference to the fetched <see cref="UserInfo" /> object.</returns>
        public static UserInfo GetUserInfo(FASTER.MotorPool.Common.PersonCriteria criteria)
        {
            // The criteria object is passed to the factory as is; which fetch overload the factory
            // runs is picked by the criteria's type, so the four GetUserInfo overloads need
            // criteria of distinct types.
            return DataPortal.Fetch<UserInfo>(criteria);
        }

        /// <summary>
        /// Passing a bare int sends the person id as the criteria, so the factory needs a fetch
        /// that accepts an int.
        /// </summary>
        public static UserInfo GetUserInfo(int personID)
        {
            return DataPortal.Fetch<UserInfo>(personID);
        }

        /// <summary>
        /// This overload has no XML comment; it fetches by an AdfsAndAuth0UserCriteria and returns
        /// whatever single record the factory builds from it.
        /// </summary>
        public static UserInfo GetUserInfo(AdfsAndAuth0UserCriteria criteria)
        {
            return DataPortal.Fetch<UserInfo>(criteria);
        }

        /// <summary>
        /// Used to fetch a user by ViewUserCriteria; like the other overloads, it does no
        /// permission check of its own before fetching.
        /// </summary>
        public static UserInfo GetUserInfo(ViewUserCriteria userCriteria)
        {
            return DataPortal.Fetch<UserInfo>(userCriteria);
        }

    #endregion

    #region Csla Property Id

        /// <summary>
        /// Each property is registered once, statically; the getters above read through these
        /// fields, so renaming a property without changing the lambda here breaks the lookup at
        /// runtime.
        /// </summary>
        public static readonly PropertyInfo<int> UserTypeProperty = RegisterProperty<int>(p => p.UserType);
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        /// <summary>
        /// The second argument is a friendly display name taken from the string resources and shown
        /// in place of the raw property name; properties registered without it fall back to their
        /// own name.
        /// </summary>
        public static readonly PropertyInfo<string> UserNameProperty = RegisterProperty<string>(p => p.UserName, Resources.UserName);
        public static readonly PropertyInfo<string> PasswordProperty = RegisterProperty<string>(p => p.Password, Resources.Password);
        public static readonly PropertyInfo<string> PersonNameProperty = RegisterProperty<string>(p => p.PersonName, Resources.PersonName);
        public static readonly PropertyInfo<string> PasswordQuestionProperty = RegisterProperty<string>(p => p.PasswordQuestion, Resources.PasswordQuestion);
        public static readonly PropertyInfo<string> PasswordAnswerProperty = RegisterProperty<string>(p => p.PasswordAnswer, Resources.PasswordAnswer);
        public static readonly PropertyInfo<int> PersonIDProperty = RegisterProperty<int>(p => p.PersonID);
        public static readonly PropertyInfo<string> EmailProperty = RegisterProperty<string>(p => p.Email);
        public static readonly PropertyInfo<int> UserDisableStatusProperty = RegisterProperty<int>(p => p.UserDisableStatus);
        public static readonly PropertyInfo<bool> IsDriverProperty = RegisterProperty<bool>(p => p.IsDriver);
        public static readonly PropertyInfo<bool> IsLockedOutProperty = RegisterProperty<bool>(p => p.IsLockedOut);
        public static readonly PropertyInfo<int> FailedPasswordAttemptCountProperty = RegisterProperty<int>(p => p.FailedPasswordAttemptCount);
        public static readonly PropertyInfo<DateTime?> LastLoginDateTimeProperty = RegisterProperty<DateTime?>(p => p.LastLoginDateTime);
        public static readonly PropertyInfo<int?> CreatedUserIDProperty = RegisterProperty<int?>(p => p.CreatedUserID);
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int?> ModifiedUserIDProperty = RegisterProperty<int?>(p => p.ModifiedUserID);
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        /// <summary>
        /// LicenseTypeID and LicenseType share one resource label, so both appear under the same
        /// display name.
        /// </summary>
        public static readonly PropertyInfo<int?> LicenseTypeIDProperty = RegisterProperty<int?>(p => p.LicenseTypeID, Resources.LicenseType);
        public static readonly PropertyInfo<string> LicenseTypeProperty = RegisterProperty<string>(p => p.LicenseType, Resources.LicenseType);
        public static readonly PropertyInfo<int?> CountryIDProperty = RegisterProperty<int?>(p => p.CountryID, Resources.Country);
        public static readonly PropertyInfo<string> LicenseStateProperty = RegisterProperty<string>(p => p.LicenseState, Resources.LicenseState);
        /// <summary>
        /// StateID carries the State label while the State code property below has none, so only
        /// the id shows a friendly name.
        /// </summary>
        public static readonly PropertyInfo<int?> StateIDProperty = RegisterProperty<int?>(p => p.StateID, Resources.State);
        public static readonly PropertyInfo<string> StateProperty = RegisterProperty<string>(p => p.State);

        public static readonly PropertyInfo<string> CountryProperty = RegisterProperty<string>(p => p.Country);
        public static readonly PropertyInfo<bool> DriverLicenseCheckedProperty = RegisterProperty<bool>(p => p.DriverLicenseChecked);
        public static readonly PropertyInfo<string> DriverNumberProperty = RegisterProperty<string>(p => p.DriverNumber, Resources.DriverNumber);
        public static readonly PropertyInfo<string> PersonTitleProperty = RegisterProperty<string>(p => p.PersonTitle);
        public static readonly PropertyInfo<string> TimeZoneProperty = RegisterProperty<string>(p => p.TimeZone);
        public static readonly PropertyInfo<string> StatusNameProperty = RegisterProperty<string>(p => p.StatusName);
        public static readonly PropertyInfo<string> RoleNameProperty = RegisterProperty<string>(p => p.RoleName);
      
        public static readonly PropertyInfo<int> UserDeletedStatusProperty = RegisterProperty<int>(p => p.UserDeletedStatus);

        /// <summary>
        /// PasswordToConfirm reuses the Password label, so it and Password show the same friendly
        /// name.
        /// </summary>
        public static readonly PropertyInfo<string> PasswordToConfirmProperty = RegisterProperty<string>(c => c.PasswordToConfirm, Resources.Password);
        public static readonly PropertyInfo<string> Phone1PrimaryPhoneProperty = RegisterProperty<string>(c => c.Phone1PrimaryPhone);
        public static readonly PropertyInfo<string> Phone2AlternatePhoneProperty = RegisterProperty<string>(c => c.Phone2AlternatePhone);
        public static readonly PropertyInfo<string> PersonAddressProperty = RegisterProperty<string>(c => c.PersonAddress);
        public static readonly PropertyInfo<string> FirstNameProperty = RegisterProperty<string>(c => c.FirstName, Resources.FirstName);
        public static readonly PropertyInfo<string> LastNameProperty = RegisterProperty<string>(c => c.LastName, Resources.LastName);
        public static readonly PropertyInfo<string> OldPasswordProperty = RegisterProperty<string>(c => c.OldPassword, Resources.OldPassword);
        public static readonly PropertyInfo<string> NewPasswordProperty = RegisterProperty<string>(c => c.NewPassword, Resources.NewPassword);
        public static readonly PropertyInfo<string> ConfirmPasswordProperty = RegisterProperty<string>(c => c.ConfirmPassword, Resources.ConfirmPassword);
        public static readonly PropertyInfo<DateTime?> LastPasswordChangeProperty = RegisterProperty<DateTime?>(c => c.LastPasswordChange, Resources.LastPasswordChange);
        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);
        public static readonly PropertyInfo<int?> DepartmentIDProperty = RegisterProperty<int?>(p => p.DepartmentID);
        public static readonly PropertyInfo<DateTime?> DriverNumberExpirationDateTimeProperty = RegisterProperty<DateTime?>(p => p.DriverNumberExpirationDateTime, Resources.DriverNumberExpirationDateTime);
        public static readonly PropertyInfo<int?> PreferredLocationIDProperty = RegisterProperty<int?>(p => p.PreferredLocationID);
        public static readonly PropertyInfo<string> PreferredLocationProperty = RegisterProperty<string>(p => p.PreferredLocation);
        public static readonly PropertyInfo<int?> PreferredRentalClassIDProperty = RegisterProperty<int?>(p => p.PreferredRentalClassID);
        public static readonly PropertyInfo<string> PreferredRentalClassProperty = RegisterProperty<string>(c => c.PreferredRentalClass);
        public static readonly PropertyInfo<int?> PreferredDriverIDProperty = RegisterProperty<int?>(p => p.PreferredDriverID);
        public static readonly PropertyInfo<string> DefaultReservationLengthProperty = RegisterProperty<string>(p => p.DefaultReservationLength); 
        public static readonly PropertyInfo<int> DefaultReservationLengthValueProperty = RegisterProperty<int>(p => p.DefaultReservationLengthValue);
        public static readonly PropertyInfo<string> DriverNameProperty = RegisterProperty<string>(p => p.DriverName);
        public static readonly PropertyInfo<string> PreferredDriverNumberProperty = RegisterProperty<string>(p => p.PreferredDriverNumber);
        public static readonly PropertyInfo<DateTime?> PreferredDriverNumberExpirationDateTimeProperty = RegisterProperty<DateTime?>(p => p.PreferredDriverNumberExpirationDateTime);
        public static readonly PropertyInfo<string> RestrictionProperty = RegisterProperty<string>(p => p.Restriction);
        public static readonly PropertyInfo<string> EndorsementProperty = RegisterProperty<string>(p => p.Endorsement);
        public static readonly PropertyInfo<string> ClassProperty = RegisterProperty<string>(p => p.Class);
        public static readonly PropertyInfo<bool> IsActiveDirectoryPersonProperty = RegisterProperty<bool>(p => p.IsActiveDirectoryPerson);
        public static readonly PropertyInfo<bool> IsMotorPoolApiUserProperty = RegisterProperty<bool>(p => p.IsMotorPoolApiUser);
    #endregion
    }
}
