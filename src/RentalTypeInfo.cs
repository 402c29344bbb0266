/*
 * Describes one rental type by ID, name and a long-term flag, with data portal work routed to the
 * data access type named in ObjectFactory. It derives from BusinessBase rather than ReadOnlyBase,
 * yet exposes only getters and has no public factory, so its values come from the code that loads
 * it.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
namespace FASTER.MotorPool.Business.Info
{
	/// <summary>
	/// NOTE: Do not change code available inside RentalTypeInfoDal.cs file.
    /// </summary>
    [Serializable()]
	[ObjectFactory("FASTER.MotorPool.DataAccess.RentalTypeInfoDal,FASTER.MotorPool.DataAccess")]
	[ObjectCache ( CacheByCriteria = true ) ]
	public class RentalTypeInfo : BusinessBase<RentalTypeInfo>
	{
		#region Properties
		public static readonly PropertyInfo<int> RentalTypeIDProperty = RegisterProperty<int>(p => p.RentalTypeID);
		public int RentalTypeID
		{
			get { return GetProperty(RentalTypeIDProperty); }
		}

		public static readonly PropertyInfo<string> RentalTypeProperty = RegisterProperty<string>(p => p.RentalType);
		public string RentalType
		{
			get { return GetProperty(RentalTypeProperty); }
		}

		public static readonly PropertyInfo<bool> IsLongTermProperty = RegisterProperty<bool>(p => p.IsLongTerm);
		public bool IsLongTerm
		{
			get { return GetProperty(IsLongTermProperty); }
		}
		#endregion

		#region Factory Methods
		private RentalTypeInfo()
		{
		}
		#endregion
	}
}
