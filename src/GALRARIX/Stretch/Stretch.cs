/*
 * Scales a container's layout in two steps. RecordProps snapshots each control's bounds, font size
 * and scalable properties, plus each shape's bounds and border width. StretchProps later
 * recomputes every value from that snapshot rather than from the current one, so repeated resizes
 * don't pile up rounding. The client size at record time is the base for all factors, and until
 * RecordProps has run with a non-empty client area StretchProps does nothing. The constructor's
 * exclusions are passed to the walk at record time, while the exclusions given to StretchProps are
 * checked at stretch time against each control and its parents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.CommonInterfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Stretch
{
    /// <summary>
    /// Scales a container's contents with its size. RecordProps notes the bounds and font size of
    /// every control under the container, and the shapes of its ShapeContainers, at the
    /// container's current client size; StretchProps puts them back multiplied by how much the
    /// client size has grown since: positions and sizes across and down each by their own
    /// factor, font sizes and shape borders by the smaller one.
    /// An IStretchControlStandard control has only its AutomaticProperties scaled. The children of an
    /// ISkipChildControls control are left to it. Excluded controls (a control or its name, in
    /// the constructor's or StretchProps' exclusions) are left with their children.
    /// </summary>
    internal class Stretch
    {
        /// <summary>
        /// Snapshot of one control at record time; Properties says which of the bounds and the font
        /// StretchControl may change.
        /// </summary>
        private class ControlProps
        {
            public Control Control;
            public Rectangle Bounds;
            public float FontSize;
            public StretchControlProperties Properties;
        }

        /// <summary>
        /// Snapshot of one shape. For a LineShape, Bounds holds its end points as left-top and
        /// right-bottom, so its width or height may be negative.
        /// </summary>
        private class ShapeProps
        {
            public Shape Shape;
            public Rectangle Bounds;
            public int BorderWidth;
        }

        private readonly Control m_oContainer;
        private readonly Collection m_oExclusions;
        /// <summary>
        /// The client size at the last RecordProps; the current size is divided by it to get the
        /// factors.
        /// </summary>
        private Size m_oRecordedSize;
        private readonly List<ControlProps> m_oControls = new List<ControlProps>();
        private readonly List<ShapeProps> m_oShapes = new List<ShapeProps>();

        public Stretch(Control Container, Collection Exclusions)
        {
            m_oContainer = Container;
            m_oExclusions = Exclusions;
        }

        public void RecordProps()
        {
            m_oRecordedSize = m_oContainer.ClientSize;
            // Clearing first makes each RecordProps replace the snapshot rather than add to it, so
            // no control is stretched twice.
            m_oControls.Clear();
            m_oShapes.Clear();
            // The walk starts at each child, not at the container, so the container itself is not
            // recorded or resized.
            foreach (Control TheChild in m_oContainer.Controls)
            {
                CommonFunctions.ForEachControl(TheChild, m_oExclusions, Record);
            }
        }

        public void StretchProps(ref Collection Exclusions)
        {
            // A zero recorded width or height would make the factors infinite, so nothing is
            // stretched.
            if (m_oRecordedSize.Width <= 0 || m_oRecordedSize.Height <= 0)
            {
                return;
            }
            // Example: recorded at 800x600 and now 1200x600 gives FactorX 1.5, FactorY 1 and
            // FactorFont 1, so controls widen while fonts keep their size.
            float FactorX = (float)m_oContainer.ClientSize.Width / m_oRecordedSize.Width;
            float FactorY = (float)m_oContainer.ClientSize.Height / m_oRecordedSize.Height;
            float FactorFont = Math.Min(FactorX, FactorY);
            foreach (ControlProps TheProps in m_oControls)
            {
                // Excluding a panel now also leaves its recorded children alone, because each
                // parent up to the container is checked.
                if (!IsExcludedNow(TheProps.Control, Exclusions))
                {
                    StretchControl(TheProps, FactorX, FactorY, FactorFont);
                }
            }
            foreach (ShapeProps TheProps in m_oShapes)
            {
                // A shape is judged by its ShapeContainer. A shape taken out of its container
                // since recording has no parent and is skipped.
                if (TheProps.Shape.Parent != null && !IsExcludedNow(TheProps.Shape.Parent, Exclusions))
                {
                    StretchShape(TheProps, FactorX, FactorY, FactorFont);
                }
            }
        }

        private void Record(Control TheControl)
        {
            ControlProps TheProps = new ControlProps();
            TheProps.Control = TheControl;
            TheProps.Bounds = TheControl.Bounds;
            TheProps.FontSize = TheControl.Font.Size;
            TheProps.Properties = TheControl is IStretchControlStandard TheStandard ? TheStandard.AutomaticProperties : StretchControlProperties.All;
            m_oControls.Add(TheProps);
            // Shapes are not controls, so they are recorded here from their ShapeContainer, which
            // is itself recorded as a control too.
            if (TheControl is ShapeContainer TheShapeContainer)
            {
                foreach (Shape TheShape in TheShapeContainer.Shapes)
                {
                    ShapeProps TheShapeProps = new ShapeProps();
                    TheShapeProps.Shape = TheShape;
                    TheShapeProps.BorderWidth = TheShape.BorderWidth;
                    // A shape that is neither a SimpleShape nor a LineShape keeps an empty Bounds,
                    // and StretchShape then changes only its border.
                    if (TheShape is SimpleShape TheSimpleShape)
                    {
                        TheShapeProps.Bounds = TheSimpleShape.Bounds;
                    }
                    else if (TheShape is LineShape TheLine)
                    {
                        TheShapeProps.Bounds = Rectangle.FromLTRB(TheLine.X1, TheLine.Y1, TheLine.X2, TheLine.Y2);
                    }
                    m_oShapes.Add(TheShapeProps);
                }
            }
        }

        /// <summary>
        /// A control is left alone when it or a parent under the container is excluded now.
        /// </summary>
        private bool IsExcludedNow(Control TheControl, Collection Exclusions)
        {
            // The walk stops at the container, so exclusions on the container or its own parents
            // are not counted.
            for (Control TheItem = TheControl; TheItem != null && !ReferenceEquals(TheItem, m_oContainer); TheItem = TheItem.Parent)
            {
                if (CommonFunctions.IsExcluded(TheItem, Exclusions))
                {
                    return true;
                }
            }
            return false;
        }

        private static void StretchControl(ControlProps TheProps, float FactorX, float FactorY, float FactorFont)
        {
            Control TheControl = TheProps.Control;
            // A docked control is placed by its parent's layout.
            if (TheControl.Dock == DockStyle.None)
            {
                // Only the flagged parts are passed to SetBounds; the others keep their current
                // values, even though TheBounds holds scaled ones for them.
                BoundsSpecified TheSpecified = BoundsSpecified.None;
                if ((TheProps.Properties & StretchControlProperties.Left) != 0)
                {
                    TheSpecified |= BoundsSpecified.X;
                }
                if ((TheProps.Properties & StretchControlProperties.Top) != 0)
                {
                    TheSpecified |= BoundsSpecified.Y;
                }
                if ((TheProps.Properties & StretchControlProperties.Width) != 0)
                {
                    TheSpecified |= BoundsSpecified.Width;
                }
                if ((TheProps.Properties & StretchControlProperties.Height) != 0)
                {
                    TheSpecified |= BoundsSpecified.Height;
                }
                Rectangle TheBounds = ScaleRectangle(TheProps.Bounds, FactorX, FactorY);
                TheControl.SetBounds(TheBounds.X, TheBounds.Y, TheBounds.Width, TheBounds.Height, TheSpecified);
            }
            // The font is scaled even for a docked control.
            if ((TheProps.Properties & StretchControlProperties.Font) != 0)
            {
                // The size stays at least 1. Example: 12 at FactorFont 0.5 gives 6, while at 0.05
                // it gives 1 instead of 0.6.
                float TheSize = Math.Max(1f, TheProps.FontSize * FactorFont);
                Font TheFont = TheControl.Font;
                // The Font is replaced only when the size differs, so an unchanged size makes no
                // new Font.
                if (TheFont.Size != TheSize)
                {
                    TheControl.Font = new Font(TheFont.FontFamily, TheSize, TheFont.Style, TheFont.Unit);
                }
            }
        }

        private static void StretchShape(ShapeProps TheProps, float FactorX, float FactorY, float FactorFont)
        {
            Rectangle TheBounds = ScaleRectangle(TheProps.Bounds, FactorX, FactorY);
            if (TheProps.Shape is SimpleShape TheSimpleShape)
            {
                TheSimpleShape.Bounds = TheBounds;
            }
            else if (TheProps.Shape is LineShape TheLine)
            {
                TheLine.X1 = TheBounds.Left;
                TheLine.Y1 = TheBounds.Top;
                TheLine.X2 = TheBounds.Right;
                TheLine.Y2 = TheBounds.Bottom;
            }
            // A border width of zero or less is left as it is. Any other width is scaled and kept
            // at least 1; for example, 3 at factor 0.4 rounds 1.2 to 1.
            if (TheProps.BorderWidth > 0)
            {
                TheProps.Shape.BorderWidth = Math.Max(1, (int)Math.Round(TheProps.BorderWidth * FactorFont));
            }
        }

        private static Rectangle ScaleRectangle(Rectangle TheRectangle, float FactorX, float FactorY)
        {
            // Edges are scaled and rounded one by one, so controls that shared an edge still share
            // it. Example: Left 10 and Right 110 at 1.5 give 15 and 165, a width of 150.
            // Math.Round sends midpoints to the even number.
            int TheLeft = (int)Math.Round(TheRectangle.Left * FactorX);
            int TheTop = (int)Math.Round(TheRectangle.Top * FactorY);
            return Rectangle.FromLTRB(TheLeft, TheTop, (int)Math.Round(TheRectangle.Right * FactorX), (int)Math.Round(TheRectangle.Bottom * FactorY));
        }
    }
}
