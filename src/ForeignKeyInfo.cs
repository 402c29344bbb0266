using Csla;
using System;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ForeignKeyInfo
    /// </summary>
    [Serializable()]
    public class ForeignKeyInfo : ReadOnlyBase<ForeignKeyInfo>
    {
        #region Properties

        #region ColumnNameProperty

        /// <summary>
        /// Column and table that one foreign key points at.
        /// </summary>
        public static readonly PropertyInfo<string> ColumnNameProperty = RegisterProperty<string>(c => c.ColumnName);
        /// <summary>
        /// Gets the value for the <see cref="ForeignKeyInfo.ColumnName"/> property.
        /// </summary>
        public string ColumnName
        {
            get { return GetProperty(ColumnNameProperty); }            
        }
        #endregion

        #region TableNameProperty
        public static readonly PropertyInfo<string> TableNameProperty = RegisterProperty<string>(c => c.TableName);
        /// <summary>
        /// Gets the value for the <see cref="ForeignKeyInfo.TableName"/> property.
        /// </summary>
        public string TableName
        {
            get { return GetProperty(TableNameProperty); }
        }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ForeignKeyInfo">ForeignKeyInfo</see> class.
        /// </summary>
        public ForeignKeyInfo() { }
        #endregion
    }
}
