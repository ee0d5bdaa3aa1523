/*
 * Holds one balance-sheet row as settable string and number properties. InsertTime and UpdateTime
 * keep whatever string is assigned and reorder its slash-separated date parts into year-month-day
 * only when read.
 */
using System;

namespace DBL
{
    public class RepTempTradingPnlBSProperty
    {
        /// <summary>
        /// Holds the assigned text unchanged; only the InsertTime getter reformats it.
        /// </summary>
        private string _insertTime;
        private string _updateTime;

        public string Table_name { get; set; }
        public double? RowID { get; set; }
        public string BsId { get; set; }
        public string BS_startdate { get; set; }
        public string BS_enddate { get; set; }
        public string BS_lsdate { get; set; }
        public string BsDataCode { get; set; }
        public string BsEndDataCode { get; set; }
        public string BsTotalCode { get; set; }
        public string BsEndTotalCode { get; set; }
        public string BsMonthNo { get; set; }
        public string BsPeriodNo { get; set; }
        public string BsHalfNo { get; set; }
        public string BsExchange { get; set; }
        public string InsertComputerName { get; set; }
        public string InsertTime
        {
            get
            {
                // Null or empty is returned as is, so no split is attempted.
                if (string.IsNullOrEmpty(_insertTime)) return _insertTime;
                // Ten characters or fewer is taken as a date alone, e.g. "dd/mm/yyyy" becomes
                // "yyyy-mm-dd"; it needs at least three slash parts, or the indexing throws.
                if (_insertTime.Length < 11)
                {
                    var dateParts = _insertTime.Split('/');
                    return dateParts[2] + "-" + dateParts[1] + "-" + dateParts[0];
                }
                else
                {
                    // Longer values need at least three space-separated parts: only the first is
                    // reordered, and the second and third are appended after it, each after one
                    // space.
                    var dateTimeParts = _insertTime.Split(' ');
                    var dateParts = dateTimeParts[0].Split('/');
                    return dateParts[2] + "-" + dateParts[1] + "-" + dateParts[0] + " " + dateTimeParts[1] + " " + dateTimeParts[2];
                }
            }
            set { _insertTime = value; }
        }
        public string UpdateTime
        {
            get
            {
                // Same rules as InsertTime: empty passes through, short means date only.
                if (string.IsNullOrEmpty(_updateTime)) return _updateTime;
                if (_updateTime.Length < 11)
                {
                    var dateParts = _updateTime.Split('/');
                    return dateParts[2] + "-" + dateParts[1] + "-" + dateParts[0];
                }
                else
                {
                    var dateTimeParts = _updateTime.Split(' ');
                    var dateParts = dateTimeParts[0].Split('/');
                    return dateParts[2] + "-" + dateParts[1] + "-" + dateParts[0] + " " + dateTimeParts[1] + " " + dateTimeParts[2];
                }
            }
            set { _updateTime = value; }
        }
        public string UpdateComputerName { get; set; }

        /// <summary>
        /// Starts Table_name as an empty string rather than null; every other property starts null.
        /// </summary>
        public RepTempTradingPnlBSProperty()
        {
            Table_name = "";
        }
    }
}
