/*
 * Orders ListView rows by the text of one sub-item column, in ascending or descending direction.
 * Two texts that both parse as decimals are compared by value. Otherwise they are compared as
 * strings.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace LordeVex
{
    class ListViewItemComparer : IComparer
    {
        private int m_iCol = 0;
        /// <summary>
        /// Only "ASC" or "asc" sorts ascending; any other value, such as "Asc", sorts descending.
        /// </summary>
        private string m_strSort = "ASC";	// ASC, DESC

        public ListViewItemComparer()
        {
            // The default compares the first column in ascending order.
            m_iCol = 0;
        }

        public ListViewItemComparer(int iCol, string strSort)
        {
            m_iCol = iCol;
            m_strSort = strSort;
        }

        public int Compare(object x, object y)
        {
            try
            {
                // Comparing parsed values makes "10" and "9" give 10 > 9, so an ascending sort
                // returns 1. A plain string comparison would put "10" first.
                if (Convert.ToDecimal(((ListViewItem)x).SubItems[m_iCol].Text) == Convert.ToDecimal(((ListViewItem)y).SubItems[m_iCol].Text))
                {
                    return 0;
                }
                else if (Convert.ToDecimal(((ListViewItem)x).SubItems[m_iCol].Text) > Convert.ToDecimal(((ListViewItem)y).SubItems[m_iCol].Text))
                {
                    return (m_strSort == "ASC" || m_strSort == "asc") ? 1 : -1;
                }
                else
                {
                    return (m_strSort == "ASC" || m_strSort == "asc") ? -1 : 1;
                }
            }
            catch (Exception)
            {
                // This runs when either text fails to parse, such as an empty cell. A descending
                // sort swaps the arguments.
                return (m_strSort == "ASC" || m_strSort == "asc") ?
                        String.Compare(((ListViewItem)x).SubItems[m_iCol].Text, ((ListViewItem)y).SubItems[m_iCol].Text) :
                         String.Compare(((ListViewItem)y).SubItems[m_iCol].Text, ((ListViewItem)x).SubItems[m_iCol].Text);
            }
        }
    }
}
