using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// PersonInfoBusiness (read only object).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.PersonInfoDal, FASTER.MotorPool.DataAccess")]
    public class PersonInfo : ReadOnlyBase<PersonInfo>
    {
        #region Properties
        /// <summary>
        /// Unlike the terms and driver types, this class has no ObjectCache attribute, so each
        /// fetch reaches the data layer.
        /// </summary>
        public static readonly PropertyInfo<int> PersonIDProperty = RegisterProperty<int>(p => p.PersonID);
        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public int PersonID
        {
            get { return GetProperty(PersonIDProperty); }
        }

        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        /// <summary>
        /// Gets the UserID.
        /// </summary>
        /// <value>The UserID.</value>
        public int UserID
        {
            get { return GetProperty(UserIDProperty); }
        }

        public static readonly PropertyInfo<string> PersonNameProperty = RegisterProperty<string>(p => p.PersonName);
        /// <summary>
        /// Gets the PersonName.
        /// </summary>
        /// <value>The PersonName.</value>
        public string PersonName
        {
            get { return GetProperty(PersonNameProperty); }
        }

        public static readonly PropertyInfo<string> PrimaryPhoneProperty = RegisterProperty<string>(p => p.PrimaryPhone);
        /// <summary>
        /// Gets the PrimaryPhone.
        /// </summary>
        /// <value>The PrimaryPhone.</value>
        public string PrimaryPhone
        {
            get { return GetProperty(PrimaryPhoneProperty); }
        }

        public static readonly PropertyInfo<string> AlternatePhoneProperty = RegisterProperty<string>(p => p.AlternatePhone);
        /// <summary>
        /// Gets the AlternatePhone.
        /// </summary>
        /// <value>The AlternatePhone.</value>
        public string AlternatePhone
        {
            get { return GetProperty(AlternatePhoneProperty); }
        }

        /// <summary>
        /// StateID and CountryID are nullable, so a person may have no state or country; callers
        /// must handle null.
        /// </summary>
        public static readonly PropertyInfo<int?> StateIDProperty = RegisterProperty<int?>(p => p.StateID);
        /// <summary>
        /// Gets the StateID.
        /// </summary>
        /// <value>The StateID.</value>
        public int? StateID
        {
            get { return GetProperty(StateIDProperty); }
        }

        public static readonly PropertyInfo<int?> CountryIDProperty = RegisterProperty<int?>(p => p.CountryID);
        /// <summary>
        /// Gets the CountryID.
        /// </summary>
        /// <value>The CountryID.</value>
        public int? CountryID
        {
            get { return GetProperty(CountryIDProperty); }
        }

        public static readonly PropertyInfo<string> EmailProperty = RegisterProperty<string>(p => p.Email);
        /// <summary>
        /// Gets the Email.
        /// </summary>
        /// <value>The Email.</value>
        public string Email
        {
            get { return GetProperty(EmailProperty); }
        }

        public static readonly PropertyInfo<string> TitleProperty = RegisterProperty<string>(p => p.Title);
        /// <summary>
        /// Gets the Title.
        /// </summary>
        /// <value>The Title.</value>
        public string Title
        {
            get { return GetProperty(TitleProperty); }
        }

        /// <summary>
        /// Person is Active Directory user
        /// </summary>
        public static readonly PropertyInfo<bool> IsActiveDirectoryPersonProperty = RegisterProperty<bool>(p => p.IsActiveDirectoryPerson);
        /// <summary>
        /// Gets the IsActiveDirectoryPerson flag.
        /// </summary>
        /// <value>The IsActiveDirectoryPerson flag.</value>
        public bool IsActiveDirectoryPerson
        {
            get { return GetProperty(IsActiveDirectoryPersonProperty); }
        }


        /// <summary>
        /// TimeZoneID is not nullable, so a missing zone reads as 0 rather than null.
        /// </summary>
        public static readonly PropertyInfo<int> TimeZoneIDProperty = RegisterProperty<int>(p => p.TimeZoneID);
        /// <summary>
        /// Gets the TimeZoneID.
        /// </summary>
        /// <value>The TimeZoneID.</value>
        public int TimeZoneID
        {
            get { return GetProperty(TimeZoneIDProperty); }
        }

        public static readonly PropertyInfo<string> FirstNameProperty = RegisterProperty<string>(p => p.FirstName);
        /// <summary>
        /// Gets the FirstName.
        /// </summary>
        /// <value>The FirstName.</value>
        public string FirstName
        {
            get { return GetProperty(FirstNameProperty); }
        }

        public static readonly PropertyInfo<string> LastNameProperty = RegisterProperty<string>(p => p.LastName);
        /// <summary>
        /// Gets the LastName.
        /// </summary>
        /// <value>The LastName.</value>
        public string LastName
        {
            get { return GetProperty(LastNameProperty); }
        }

        public static readonly PropertyInfo<string> UserNameProperty = RegisterProperty<string>(p => p.UserName);
        /// <summary>
        /// Gets the UserName.
        /// </summary>
        /// <value>The UserName.</value>
        public string UserName
        {
            get { return GetProperty(UserNameProperty); }
        }

        /// <summary>
        /// This flag is held as loaded; this class never reads it to decide anything.
        /// </summary>
        public static readonly PropertyInfo<bool> IsMotorPoolApiUserProperty = RegisterProperty<bool>(p => p.IsMotorPoolApiUser);
        /// <summary>
        /// Gets IsMotorPoolApiUser.
        /// </summary>
        public bool IsMotorPoolApiUser
        {
            get { return GetProperty(IsMotorPoolApiUserProperty); }
        }



		/// <summary>
		/// The user disable status.
		/// </summary>
		public static readonly PropertyInfo<int> UserDisableStatusProperty = RegisterProperty<int>(p => p.UserDisableStatus);
		/// <summary>
		/// Gets UserDisableStatus.
		/// </summary>
		public int UserDisableStatus
		{
			// The meaning of each integer status value is set outside this class; it is held as
			// loaded.
			get { return GetProperty(UserDisableStatusProperty); }
		}


        /// <summary>
        /// Gets IsAuthProviderUserJustCreated
        /// </summary>
        public static readonly PropertyInfo<bool> IsAuthProviderUserJustCreatedProperty = RegisterProperty<bool>(p => p.IsAuthProviderUserJustCreated);
        /// <summary>
        /// Exposes the value loaded through the registered property, with no setter.
        /// </summary>
        public bool IsAuthProviderUserJustCreated
        {
            get { return GetProperty(IsAuthProviderUserJustCreatedProperty); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private PersonInfo()
        {
            /* Require use of factory methods */
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Gets the PersonInfo by Criteria.
        /// </summary>
        /// <param name="personCriteria">PersonCriteria used to look up PersonInfo.</param>
        /// <returns>An PersonInfo object.</returns>
        public static PersonInfo GetPersonInfoByCriteria(PersonCriteria personCriteria)
        {
            // This returns a single PersonInfo, not a list; what happens on no match or several
            // matches depends on PersonInfoDal.
            return DataPortal.Fetch<PersonInfo>(new object[] { personCriteria });
        }


        #endregion
    }
}
