using System;
using Csla;
using System.ComponentModel.DataAnnotations;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DriverInfo (read only object).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.DriverInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DriverInfo : ReadOnlyBase<DriverInfo>
    {
        #region Properties
        /// <summary>
        /// DriverID
        /// </summary>
        public static readonly PropertyInfo<int> DriverIDProperty = RegisterProperty<int>(p => p.DriverID);
        /// <summary>
        /// Gets the Driver ID
        /// </summary>
        /// <value>The Driver ID.</value>
        public int DriverID
        {
            // The property is read only, so it is filled only by DriverInfoDal through the object
            // factory.
            get { return GetProperty(DriverIDProperty); }
        }

        /// <summary>
        /// DriverNumber
        /// </summary>
        public static readonly PropertyInfo<string> DriverNumberProperty = RegisterProperty<string>(p => p.DriverNumber);
        /// <summary>
        /// Gets the Driver Number.
        /// </summary>
        /// <value>The Driver Number.</value>
        public string DriverNumber
        {
            get { return GetProperty(DriverNumberProperty); }
        }

        /// <summary>
        /// Expiration Date
        /// </summary>
        public static readonly PropertyInfo<DateTime?> DriverNumberExpirationDateProperty = RegisterProperty<DateTime?>(p => p.DriverNumberExpirationDate);
        /// <summary>
        /// Gets the Expiration Date
        /// </summary>
        /// <value>The Expiration Date.</value>
        public DateTime? DriverNumberExpirationDate
        {
            // Null means no expiration date is held; callers must handle it before comparing it
            // with a date.
            get { return GetProperty(DriverNumberExpirationDateProperty); }
        }

        /// <summary>
        /// PersonID
        /// </summary>
        public static readonly PropertyInfo<int> PersonIDProperty = RegisterProperty<int>(p => p.PersonID);
        /// <summary>
        /// Gets the PersonID
        /// </summary>
        /// <value>The PersonID.</value>
        public int PersonID
        {
            // PersonID links this driver to a PersonInfo record; nothing in this class loads that
            // person.
            get { return GetProperty(PersonIDProperty); }
        }

        /// <summary>
        /// DepartmentID
        /// </summary>
        public static readonly PropertyInfo<int> DepartmentIDProperty = RegisterProperty<int>(p => p.DepartmentID);
        /// <summary>
        /// Gets the DepartmentID
        /// </summary>
        /// <value>The DepartmentID.</value>
        public int DepartmentID
        {
            // DepartmentID and the Department text are loaded together; neither is checked against
            // the other here.
            get { return GetProperty(DepartmentIDProperty); }
        }

        /// <summary>
        /// LicenseClass
        /// </summary>
        public static readonly PropertyInfo<string> LicenseClassProperty = RegisterProperty<string>(p => p.LicenseClass);
        /// <summary>
        /// Gets the LicenseClass.
        /// </summary>
        /// <value>The LicenseClass.</value>
        public string LicenseClass
        {
            get { return GetProperty(LicenseClassProperty); }
        }

        /// <summary>
        /// LicenseEndorsement
        /// </summary>
        public static readonly PropertyInfo<string> LicenseEndorsementProperty = RegisterProperty<string>(p => p.LicenseEndorsement);
        /// <summary>
        /// Gets the LicenseEndorsement
        /// </summary>
        /// <value>The LicenseEndorsement.</value>
        public string LicenseEndorsement
        {
            get { return GetProperty(LicenseEndorsementProperty); }
        }

        /// <summary>
        /// LicenseRestriction
        /// </summary>
        public static readonly PropertyInfo<string> LicenseRestrictionProperty = RegisterProperty<string>(p => p.LicenseRestriction);
        /// <summary>
        /// Gets the LicenseRestriction
        /// </summary>
        /// <value>The LicenseRestriction.</value>
        public string LicenseRestriction
        {
            get { return GetProperty(LicenseRestrictionProperty); }
        }

        /// <summary>
        /// Department
        /// </summary>
        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);
        /// <summary>
        /// Gets the Department
        /// </summary>
        /// <value>The Department.</value>
        public string Department
        {
            get { return GetProperty(DepartmentProperty); }
        }

        /// <summary>
        /// DriverName
        /// </summary>
        public static readonly PropertyInfo<string> DriverNameProperty = RegisterProperty<string>(p => p.DriverName);
        /// <summary>
        /// Gets the DriverName
        /// </summary>
        /// <value>The DriverName.</value>
        public string DriverName
        {
            // DriverName is held as given by the data layer and is not built from other fields
            // here.
            get { return GetProperty(DriverNameProperty); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private DriverInfo()
        {
            /* Require use of factory methods */
        }
        #endregion
    }
}
