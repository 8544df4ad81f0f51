/*
 * Plain data holder linking a group and item to a question ID.
 */
namespace CommonLib
{
    public class QGroupItem
    {
        public int GroupID { get; set; }

        public int GroupItemID { get; set; }

        public int QID { get; set; }

        public QGroupItem()
        {
        }
    }
}
