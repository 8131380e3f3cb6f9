/*
 * Date picker that hands its result back through static properties, so callers read them after the
 * dialog closes. Select or Return copies the calendar's chosen day, its short-date text and the
 * current time into static fields, then closes; Close or Escape leaves them as they were. Being
 * static, the values outlive the form and are shared by every instance.
 */
using System;
using System.Windows.Forms;


namespace WinClient.BaseForm
{
    public partial class frmCalender : AppFormBase
    {
        private static DateTime _selectedDate;
        private static DateTime _selectedTime;
        private static string _shortDate;
        private static string _DateTimeString;

        public static DateTime SelectedDate
        {
            get { return frmCalender._selectedDate; }
            set { frmCalender._selectedDate = value; }
        }

        public static DateTime SelectedTime
        {
            get { return frmCalender._selectedTime; }
            set { frmCalender._selectedTime = value; }
        }

        public static string ShortDate
        {
            get { return frmCalender._shortDate; }
            set { frmCalender._shortDate = value; }
        }

        public static string DateTimeString
        {
            get { return frmCalender._DateTimeString; }
            set { frmCalender._DateTimeString = value; }
        }

        
        public frmCalender()
        {
            InitializeComponent();
        }

        private void axAccCalendar1_DblClick(object sender, EventArgs e)
        {
            selectDate();
        }

        private void frmCalender_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectDate();
        }
        /// <summary>
        /// MaxSelectionCount is 1, so SelectionRange.Start is the one chosen day; its short text
        /// follows the current culture, and SelectedTime records when the choice was made.
        /// </summary>
        private void selectDate()
        {
            
            _selectedDate = monthCalendar1.SelectionRange.Start;
            _shortDate = monthCalendar1.SelectionRange.Start.ToShortDateString();
            _selectedTime = DateTime.Now;
            Close();
        }

        /// <summary>
        /// Escape closes without touching the static values; Return selects like the Select button.
        /// </summary>
        private void axAccCalendar1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return)
                selectDate();
        }
    }

}
