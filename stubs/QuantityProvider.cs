// Stand-in for the shared UI library's QuantityProvider: a component that binds text boxes to
// numbers, each with a range, and tells whether every bound box holds a number in its range.
// It converts no units: a box holds the value that is stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    public enum UnitsTypes
    {
        Time,
        Temperature,
        Unitless
    }

    public class QuantityProvider : Component
    {
        #region Private fields
        private class Binding
        {
            public UnitsTypes UnitsType = UnitsTypes.Unitless;
            public double Minimum = double.MinValue;
            public double Maximum = double.MaxValue;
            public string Format;
            public string DisplayUnits;
            public double RawValue;
            public bool OK = true;
        }

        private readonly Dictionary<Control, Binding> m_bindings = new Dictionary<Control, Binding>();
        private bool m_started = false;
        #endregion

        public event EventHandler<EventArgs> StateChanged;

        #region Public members
        public QuantityProvider(IContainer container)
        {
            container.Add(this);
        }

        public ErrorProvider Errors { get; set; }

        public ToolTip Tools { get; set; }

        /// <summary>
        /// From here on, each change of a bound box's text is parsed into its raw value.
        /// </summary>
        public void StartupBinding()
        {
            m_started = true;
            foreach (Control box in m_bindings.Keys)
            {
                box.TextChanged += new EventHandler(box_TextChanged);
                box.Validating += new CancelEventHandler(box_Validating);
            }
        }

        public bool AreOK()
        {
            foreach (Binding binding in m_bindings.Values)
            {
                if (!binding.OK)
                {
                    return false;
                }
            }
            return true;
        }

        public void SetRawValue(Control box, double value)
        {
            Binding binding = Get(box);
            box.Text = null == binding.Format ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(binding.Format, CultureInfo.CurrentCulture);
            binding.RawValue = value;
        }

        public double GetRawValue(Control box)
        {
            return Get(box).RawValue;
        }

        public void SetDisplayUnits(Control box, string units)
        {
            Get(box).DisplayUnits = units;
        }

        public void SetA0_UnitsType(Control box, UnitsTypes unitsType)
        {
            Get(box).UnitsType = unitsType;
        }

        public void SetMinimumValue(Control box, double minimum)
        {
            Get(box).Minimum = minimum;
            Check(box);
        }

        public void SetMaximumValue(Control box, double maximum)
        {
            Get(box).Maximum = maximum;
            Check(box);
        }

        public void SetActualFormat(Control box, string format)
        {
            Get(box).Format = format;
        }

        // The colours of the instrument's actual-value display: the stand-in shows no actual value.
        public void SetActualBackground(Control box, string color)
        {
        }

        public void SetActualDivider(Control box, string color)
        {
        }

        public void SetActualForeground(Control box, string color)
        {
        }
        #endregion

        #region Private methods
        private Binding Get(Control box)
        {
            Binding binding;
            if (!m_bindings.TryGetValue(box, out binding))
            {
                binding = new Binding();
                m_bindings.Add(box, binding);
            }
            return binding;
        }

        private void box_TextChanged(object sender, EventArgs e)
        {
            Check((Control)sender);
        }

        // Once bound, a number within the box's range becomes its raw value; anything else makes
        // the box not OK.
        private void Check(Control box)
        {
            if (!m_started)
            {
                return;
            }
            Binding binding = m_bindings[box];
            double value;
            bool ok = double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                && value >= binding.Minimum && value <= binding.Maximum;
            if (ok)
            {
                binding.RawValue = value;
            }
            if (ok != binding.OK)
            {
                binding.OK = ok;
                if (null != StateChanged)
                {
                    StateChanged(this, EventArgs.Empty);
                }
            }
        }

        // A box that is not OK keeps its form from validating.
        private void box_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !m_bindings[(Control)sender].OK;
        }
        #endregion
    }
}
