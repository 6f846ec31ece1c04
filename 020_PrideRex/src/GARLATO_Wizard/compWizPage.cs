using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLATO_Wizard
{
    /// <summary>
    /// Handler of a page's close events; it may point e.Page at the page to show instead.
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// The page the wizard moves to; a handler changes Page to send the wizard elsewhere.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        private compWizPage _page;

        public PageEventArgs(compWizPage page)
        {
            _page = page;
        }

        public compWizPage Page
        {
            get { return _page; }
            set { _page = value; }
        }
    }

    /// <summary>
    /// One page of a ucWizard: a panel that raises its close events when the wizard leaves it and
    /// ShowPageFromNext when the wizard enters it with Next.
    /// </summary>
    public class compWizPage : Panel
    {
        private bool _isFinishPage = false;

        public event PageEventHandler ClosePageFromNext;
        public event PageEventHandler ClosePageFromPrev;
        public event EventHandler ShowPageFromNext;

        public compWizPage(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Next on a finish page ends the wizard, as it does on the last page.
        /// </summary>
        public bool IsFinishPage
        {
            get { return _isFinishPage; }
            set { _isFinishPage = value; }
        }

        internal void OnClosePageFromNext(PageEventArgs e)
        {
            if (ClosePageFromNext != null)
            {
                ClosePageFromNext(this, e);
            }
        }

        internal void OnClosePageFromPrev(PageEventArgs e)
        {
            if (ClosePageFromPrev != null)
            {
                ClosePageFromPrev(this, e);
            }
        }

        internal void OnShowPageFromNext()
        {
            if (ShowPageFromNext != null)
            {
                ShowPageFromNext(this, EventArgs.Empty);
            }
        }
    }
}
