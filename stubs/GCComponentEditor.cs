// Stand-in for the host editor program's plug-in base: the host loads each editor page as a
// GCComponentEditor, hands it the instrument model through GC and collects its values with Extract().
using System;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;

namespace Agilent.Analytical.GC7890
{
    public interface IGCComponentEditor
    {
        void Extract();
    }

    public class GCComponentEditor : UserControl, IGCComponentEditor
    {
        #region Protected fields
        protected GasChromatograph m_GC;
        #endregion

        public event EventHandler StateChanged;

        #region Public members
        public virtual GasChromatograph GC
        {
            get
            {
                return m_GC;
            }
            set
            {
                m_GC = value;
            }
        }

        public virtual string Label
        {
            get
            {
                return Name;
            }
        }

        public virtual string HelpTopic
        {
            get
            {
                return string.Empty;
            }
        }

        public virtual void Extract()
        {
        }
        #endregion

        #region Protected methods
        protected void OnStateChanged(EventArgs e)
        {
            if (null != StateChanged)
            {
                StateChanged(this, e);
            }
        }
        #endregion
    }
}
