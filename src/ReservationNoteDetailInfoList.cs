/*
 * Read-only list of reservation notes. Callers get it from GetList, which sends its criteria
 * through DataPortal.Fetch to the factory type named in the ObjectFactory attribute.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationNoteDetailInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationNoteDetailInfoList : ReadOnlyListBase<ReservationNoteDetailInfoList, ReservationNoteDetailInfo>
    {

        #region Factory Methods

        /// <summary>
        /// Private, so GetList is the way to obtain a list.
        /// </summary>
        private ReservationNoteDetailInfoList() { }

        public static ReservationNoteDetailInfoList GetList(ReservationNoteCriteria reservationNoteCriteria)
        {

            return DataPortal.Fetch<ReservationNoteDetailInfoList>(reservationNoteCriteria);

        }

        #endregion
    }
}
