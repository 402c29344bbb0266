/*
 * Represents one read-only note on a reservation, with its subject, text, comment flag and audit
 * details, including the creator's and modifier's names. The factory named in the ObjectFactory
 * attribute loads the values, and GetProperty reads them back. CanViewObject compares the loaded
 * CreatedUserID with GlobalContext.UserID to choose which Security permission decides whether this
 * note may be viewed.
 */
using FASTER.MotorPool.Common;
using Csla;
using System;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationNoteDetailInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationNoteDetailInfo : ReadOnlyBase<ReservationNoteDetailInfo>
    {
        #region Business Methods

        public int ReservationNoteID
        {
            get { return GetProperty<int>(ReservationNoteIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationNoteIDProperty = RegisterProperty<int>(p => p.ReservationNoteID);

        public int ReservationID
        {
            get { return GetProperty<int>(ReservationIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);

        public bool IsComment
        {
            get { return GetProperty<bool>(IsCommentProperty); }
        }
        public static readonly PropertyInfo<bool> IsCommentProperty = RegisterProperty<bool>(p => p.IsComment);

        public string Subject
        {
            get { return GetProperty<string>(SubjectProperty); }
        }
        public static readonly PropertyInfo<string> SubjectProperty = RegisterProperty<string>(p => p.Subject);

        public string Note
        {
            get { return GetProperty<string>(NoteProperty); }
        }
        public static readonly PropertyInfo<string> NoteProperty = RegisterProperty<string>(p => p.Note);

        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);

        public DateTime CreatedDateTime
        {
            get { return GetProperty<DateTime>(CreatedDateTimeProperty); }
        }
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);

        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);

        public DateTime ModifiedDatetime
        {
            get { return GetProperty<DateTime>(ModifiedDatetimeProperty); }
        }
        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);

        public string ModifiedBy
        {
            get { return GetProperty<string>(ModifiedByProperty); }
        }
        public static readonly PropertyInfo<string> ModifiedByProperty = RegisterProperty<string>(p => p.ModifiedBy);

        public string CreatedBy
        {
            get { return GetProperty<string>(CreatedByProperty); }

        }
        /// <summary>
        /// Computed on every read, not stored. If the note's creator matches GlobalContext.UserID,
        /// only the ReservationNoteView permission is checked; otherwise only
        /// ReservationOtherNoteView is checked. For example, with CreatedUserID 7 and current user
        /// 7, ReservationNoteView decides, while current user 9 is checked against
        /// ReservationOtherNoteView. Because nothing is cached, the answer follows any later change
        /// of the current user or their permissions.
        /// </summary>
        public bool CanViewObject
        {
            get
            {
                return CreatedUserID == GlobalContext.UserID ? Security.HasAccessPermission("ReservationNoteView") : Security.HasAccessPermission("ReservationOtherNoteView");

            }
        }
        /// <summary>
        /// Backs the CreatedBy getter above even though it is declared later, because static
        /// initializers all run before any instance can read the property.
        /// </summary>
        public static readonly PropertyInfo<string> CreatedByProperty = RegisterProperty<string>(p => p.CreatedBy);


        #endregion

        #region Constructor
        /// <summary>
        /// Private, so outside code cannot create a note with new.
        /// </summary>
        private ReservationNoteDetailInfo() { }
        #endregion
    }
}
