/*
 * Holds one report's settings: flags for which ranges apply, numeric ids, name and file name.
 */
namespace cry_manage
{
   public class reportInfo
    {
        public bool isDateRange;
        public bool isRvcRange;
        public bool isNumberRange;
        public int type;
        /// <summary>
        /// Starts at -1, as do reportClassId and numberRangeType.
        /// </summary>
        public int reprotId = -1;
        public string reportName = "";
        public int reportClassId = -1;
        public int numberRangeType = -1;
        public string fileName ="";
    }
}
