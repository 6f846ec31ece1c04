using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARLATO_Wizard
{
    /// <summary>
    /// Wizard control: shows one of its Pages at a time above a Back/Next/Cancel bar. Next and
    /// Back go to the neighbouring page unless the leaving page's close handler names another.
    /// On the last page (or a finish page) Next reads NextFinishText and closes the parent form
    /// with OK, and Cancel reads CancelFinishText; Cancel always closes it with Cancel.
    /// </summary>
    public partial class ucWizard : UserControl
    {
        private List<compWizPage> _pages = new List<compWizPage>();
        private compWizPage _current;
        private string _nextFinishText = "Finish";
        private string _cancelFinishText = "Cancel";

        public ucWizard()
        {
            InitializeComponent();
        }

        public List<compWizPage> Pages
        {
            get { return _pages; }
        }

        public string NextFinishText
        {
            get { return _nextFinishText; }
            set { _nextFinishText = value; UpdateButtons(); }
        }

        public string CancelFinishText
        {
            get { return _cancelFinishText; }
            set { _cancelFinishText = value; UpdateButtons(); }
        }

        private bool OnFinishPage
        {
            get { return _current != null && (_current.IsFinishPage || _pages.IndexOf(_current) == _pages.Count - 1); }
        }

        private void ucWizard_Load(object sender, EventArgs e)
        {
            // The button bar docks first, so the pages fill the space above it.
            pnlButtons.SendToBack();
            if (_pages.Count > 0)
            {
                ShowPage(_pages[0], false);
            }
        }

        private void ShowPage(compWizPage page, bool fromNext)
        {
            _current = page;
            foreach (compWizPage p in _pages)
            {
                p.Visible = (p == page);
            }
            UpdateButtons();
            if (fromNext)
            {
                page.OnShowPageFromNext();
            }
        }

        private void UpdateButtons()
        {
            btnBack.Enabled = _current != null && _pages.IndexOf(_current) > 0;
            btnNext.Text = OnFinishPage ? _nextFinishText : "Next >";
            btnCancel.Text = OnFinishPage ? _cancelFinishText : "Cancel";
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (OnFinishPage)
            {
                Close(DialogResult.OK);
                return;
            }
            PageEventArgs args = new PageEventArgs(_pages[_pages.IndexOf(_current) + 1]);
            _current.OnClosePageFromNext(args);
            ShowPage(args.Page, true);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            PageEventArgs args = new PageEventArgs(_pages[_pages.IndexOf(_current) - 1]);
            _current.OnClosePageFromPrev(args);
            ShowPage(args.Page, false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }

        private void Close(DialogResult result)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.DialogResult = result;
                form.Close();
            }
        }
    }
}
