using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// The frame drawn around the element being typed into. The frame is four bars around the
    /// element's bounds, in this control's parent: this control is the top bar and it places three
    /// more beside itself, so the element shows through the middle.
    /// </summary>
    internal class Highlight : Control
    {
        private Control m_oElement;
        private bool m_HideHighlight;
        private long m_lThickness = 3;
        private float m_fThicknessProportion = 1f;
        private readonly Control[] m_oBars = new Control[3];

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
            for (int i = 0; i < m_oBars.Length; i++)
            {
                m_oBars[i] = new Control();
                m_oBars[i].TabStop = false;
                m_oBars[i].Visible = false;
            }
        }

        public bool HideHighlight
        {
            get { return m_HideHighlight; }
            set { m_HideHighlight = value; UpdateFrame(); }
        }

        public long Thickness
        {
            get { return m_lThickness; }
            set { m_lThickness = value; UpdateFrame(); }
        }

        /// <summary>
        /// The frame is Thickness * ThicknessProportion pixels wide.
        /// </summary>
        public float ThicknessProportion
        {
            get { return m_fThicknessProportion; }
            set { m_fThicknessProportion = value; UpdateFrame(); }
        }

        /// <summary>
        /// Frames TheElement; with no element, frames the current one again, after a layout or
        /// option change. Callers pass false for Reserved; it changes nothing.
        /// </summary>
        public void SelectedElement(Control TheElement = null, bool Reserved = false)
        {
            if (TheElement != null)
            {
                m_oElement = TheElement;
            }
            UpdateFrame();
        }

        /// <summary>
        /// Removes the frame if TheElement is the one framed.
        /// </summary>
        public void ElementNotSelected(Control TheElement)
        {
            if (ReferenceEquals(TheElement, m_oElement))
            {
                m_oElement = null;
                UpdateFrame();
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            foreach (Control TheBar in m_oBars)
            {
                TheBar.BackColor = BackColor;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateFrame();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Control TheBar in m_oBars)
                {
                    TheBar.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void UpdateFrame()
        {
            int TheThickness = (int)Math.Round(m_lThickness * m_fThicknessProportion);
            bool IsShown = !m_HideHighlight && m_oElement != null && Parent != null && m_oElement.Visible && TheThickness > 0;
            foreach (Control TheBar in m_oBars)
            {
                if (!ReferenceEquals(TheBar.Parent, Parent))
                {
                    TheBar.Parent?.Controls.Remove(TheBar);
                    if (Parent != null)
                    {
                        Parent.Controls.Add(TheBar);
                    }
                }
            }
            if (!IsShown)
            {
                Visible = false;
                foreach (Control TheBar in m_oBars)
                {
                    TheBar.Visible = false;
                }
                return;
            }
            Rectangle TheFrame = GetBoundsInParent(m_oElement);
            Bounds = new Rectangle(TheFrame.Left - TheThickness, TheFrame.Top - TheThickness, TheFrame.Width + 2 * TheThickness, TheThickness);
            m_oBars[0].Bounds = new Rectangle(TheFrame.Left - TheThickness, TheFrame.Top, TheThickness, TheFrame.Height);
            m_oBars[1].Bounds = new Rectangle(TheFrame.Right, TheFrame.Top, TheThickness, TheFrame.Height);
            m_oBars[2].Bounds = new Rectangle(TheFrame.Left - TheThickness, TheFrame.Bottom, TheFrame.Width + 2 * TheThickness, TheThickness);
            Visible = true;
            foreach (Control TheBar in m_oBars)
            {
                TheBar.BackColor = BackColor;
                Parent.Controls.SetChildIndex(TheBar, Parent.Controls.GetChildIndex(this));
                TheBar.Visible = true;
            }
        }

        /// <summary>
        /// The element's bounds in this control's parent: added up through the parents when the
        /// element lies inside it, otherwise through the screen.
        /// </summary>
        private Rectangle GetBoundsInParent(Control TheElement)
        {
            Rectangle output = TheElement.Bounds;
            for (Control TheContainer = TheElement.Parent; TheContainer != null; TheContainer = TheContainer.Parent)
            {
                if (ReferenceEquals(TheContainer, Parent))
                {
                    return output;
                }
                output.Offset(TheContainer.Location);
            }
            return TheElement.Parent == null ? TheElement.Bounds : Parent.RectangleToClient(TheElement.Parent.RectangleToScreen(TheElement.Bounds));
        }
    }
}
