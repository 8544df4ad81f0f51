/*
 * Holds three integer identifiers, GroupID, GroupItemID and QID, as plain read-write properties
 * with no checks.
 */
namespace AutoUpdate
{
    public class QGroupItem
    {
        private int groupId;

        public int GroupID
        {
            get
            {
                return this.groupId;
            }
            set
            {
                this.groupId = value;
            }
        }

        private int groupItemId;

        public int GroupItemID
        {
            get
            {
                return this.groupItemId;
            }
            set
            {
                this.groupItemId = value;
            }
        }

        private int qid;

        public int QID
        {
            get
            {
                return this.qid;
            }
            set
            {
                this.qid = value;
            }
        }

        /// <summary>
        /// Leaves all three IDs at 0 until they are set.
        /// </summary>
        public QGroupItem()
        {
        }
    }
}
