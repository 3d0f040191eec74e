/*
 * Orders WinForms ListView items by the text of one sub-item column, read as a string, an integer
 * or a date. It then negates the result for Descending and returns 0 for None. Setting Column to
 * the column already in use flips the order between Ascending and Descending, so repeated sorts of
 * one column alternate, while a new column keeps the current order. A ColumnModes array, when long
 * enough, picks the mode for the current column on each comparison and overwrites Mode.
 */
using System;
using System.Collections;


namespace FaxCleanerServer
{
    /// <summary>
    /// ListViewのソートを行う
    /// </summary>
    class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// None leaves the result at 0 for every pair.
        /// </summary>
        public enum ComparerMode
        {
            String,
            Integer,
            DateTime,
            None
        };

        private int columnNum;
        private System.Windows.Forms.SortOrder order;
        private ComparerMode mode;
        /// <summary>
        /// Per-column modes indexed by column number. A column beyond its end falls back to
        /// whatever Mode already holds.
        /// </summary>
        private ComparerMode[] columnModes;

        //比較列
        public int Column
        {
            get { return this.columnNum; }
            set 
            { 
                // Only a repeated column flips Ascending and Descending, and None stays None. For
                // example, setting Column to 2 while it is 2 and Ascending switches the order to
                // Descending.
                if (this.columnNum == value)
                {
                    if (this.order == System.Windows.Forms.SortOrder.Ascending)
                    { this.order = System.Windows.Forms.SortOrder.Descending; }
                    else if (this.order == System.Windows.Forms.SortOrder.Descending)
                    { this.order = System.Windows.Forms.SortOrder.Ascending; }
                    else
                    { this.order = System.Windows.Forms.SortOrder.None; }
                }
                this.columnNum = value; 
            }
        }
        //ソート方法
        public System.Windows.Forms.SortOrder Order
        {
            get { return this.order; }
            set { this.order = value; }
        }
        //比較方法
        public ComparerMode Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }
        //比較方法（列ごと指定）
        public ComparerMode[] ColumnModes
        {
            set { this.columnModes = value; }
        }


        public ListViewItemComparer(int col, System.Windows.Forms.SortOrder ord, ComparerMode cmod)
        {
            this.columnNum = col;
            this.order = ord;
            this.mode = cmod;
        }

        public ListViewItemComparer()
        {
            this.columnNum = 0;
            // Starts on the first column, descending, comparing as strings.
            this.order = System.Windows.Forms.SortOrder.Descending;
            this.mode = ComparerMode.String;
        }

        public int Compare(Object x, Object y)
        {
            int result = 0;

            System.Windows.Forms.ListViewItem itemx = (System.Windows.Forms.ListViewItem)x;
            System.Windows.Forms.ListViewItem itemy = (System.Windows.Forms.ListViewItem)y;

            if (this.columnModes != null && this.columnModes.Length > this.columnNum)
            {
                this.mode = this.columnModes[this.columnNum];
            }

            switch (this.mode)
            {
                case ComparerMode.String:
                    // String.Compare with two arguments uses the current culture.
                    result = String.Compare(itemx.SubItems[this.columnNum].Text, itemy.SubItems[this.columnNum].Text);
                    break;
                case ComparerMode.Integer:
                    // Empty or non-numeric text sorts before every number.
                    int x_int;
                    int y_int;
                    bool x_isInt = int.TryParse(itemx.SubItems[this.columnNum].Text, out x_int);
                    bool y_isInt = int.TryParse(itemy.SubItems[this.columnNum].Text, out y_int);
                    // A failed TryParse is ordered before a successful one: "abc" against "12"
                    // gives false.CompareTo(true) = -1, and two non-numeric texts compare as 0.
                    result = (x_isInt && y_isInt) ? x_int.CompareTo(y_int) : x_isInt.CompareTo(y_isInt);
                    break;
                case ComparerMode.DateTime:
                    DateTime x_dt;
                    try
                    { x_dt = DateTime.Parse(itemx.SubItems[this.columnNum].Text); }
                    catch (Exception ex)
                    {
                        // An unparsable date sorts before every date, and two unparsable ones
                        // compare as equal.
                        result = DateTime.TryParse(itemy.SubItems[this.columnNum].Text, out x_dt) ? -1 : 0;
                        break;
                    }
                    DateTime y_dt;
                    try
                    { y_dt = DateTime.Parse(itemy.SubItems[this.columnNum].Text); }
                    catch (Exception ex)
                    {
                        // A valid date on the left and an unparsable one on the right give 1, so
                        // the unparsable one comes first in ascending order.
                        result = 1;
                        break;
                    }

                    result = DateTime.Compare(x_dt, y_dt);
                    break;
                default:        // ComparerMode.None の場合は比較しない
                    break;
            }

            // Direction is applied last, so Descending reverses every mode alike.
            if (this.order == System.Windows.Forms.SortOrder.Descending)
            {
                result = -result;
            }
            else if (this.order == System.Windows.Forms.SortOrder.None)
            {
                result = 0;
            }

            return result;
        }
    }
}
