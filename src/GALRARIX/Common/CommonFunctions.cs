using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.CommonInterfaces;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
    /// <summary>
    /// Helpers shared by the screens. The walks over a control's descendants do not enter the
    /// children of an ISkipChildControls control, and skip a control listed in the exclusions
    /// together with its children. An exclusion is a control or a control's name.
    /// </summary>
    internal static class CommonFunctions
    {
        /// <summary>
        /// True when the program runs on Mono.
        /// </summary>
        internal static readonly bool m_IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Sets PropertyName to Value on TheControl and every descendant that is a TheType.
        /// </summary>
        public static void SetProperty(ref Control TheControl, ref Type TheType, ref string PropertyName, ref object Value, ref Collection Exclusions)
        {
            PropertyInfo TheProperty = TheType.GetProperty(PropertyName);
            object TheValue = Value;
            Type TheMatchType = TheType;
            ForEachControl(TheControl, Exclusions, delegate (Control TheItem)
            {
                if (TheMatchType.IsInstanceOfType(TheItem))
                {
                    TheProperty.SetValue(TheItem, TheValue, null);
                }
            });
        }

        /// <summary>
        /// Sets the digit type of every LEDNumber and LEDTime under TheControl.
        /// </summary>
        public static void SetDigitType(Control TheControl, LEDTypeEnum DigitType, ref Collection Exclusions)
        {
            ForEachControl(TheControl, Exclusions, delegate (Control TheItem)
            {
                if (TheItem is LEDNumber TheNumber)
                {
                    TheNumber.DigitType = DigitType;
                }
                else if (TheItem is LEDTime TheTime)
                {
                    TheTime.DigitType = DigitType;
                }
            });
        }

        /// <summary>
        /// Scales the shapes of the container by the factor, as the form scales its controls:
        /// shapes are not controls, so automatic scaling does not reach them.
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer TheShapeContainer, SizeF Factor, BoundsSpecified Specified = BoundsSpecified.All)
        {
            foreach (Shape TheShape in TheShapeContainer.Shapes)
            {
                TheShape.Scale(Factor, Specified);
            }
        }

        /// <summary>
        /// Adds the handler to the container and to each descendant of one of ChildTypes.
        /// </summary>
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler TheHandler, Control TheContainer, Type[] ChildTypes, Collection Exclusions)
        {
            TheContainer.PreviewKeyDown += TheHandler;
            foreach (Control TheChild in TheContainer.Controls)
            {
                ForEachControl(TheChild, Exclusions, delegate (Control TheItem)
                {
                    if (Array.Exists(ChildTypes, TheChildType => TheChildType.IsInstanceOfType(TheItem)))
                    {
                        TheItem.PreviewKeyDown += TheHandler;
                    }
                });
            }
        }

        /// <summary>
        /// The time of day as a time LED shows it: 12-hour hours and minutes, e.g. "9:05".
        /// </summary>
        public static string GetCurrentTimeForLed()
        {
            return DateTime.Now.ToString("h:mm", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Shows the dialog centred on the owner's form, or on the screen when there is none.
        /// </summary>
        public static DialogResult ShowDialogCenteredInOptionalOwner(Form TheForm, IWin32Window Owner)
        {
            Form TheOwnerForm = Owner == null ? null : Control.FromHandle(Owner.Handle) as Form;
            if (TheOwnerForm == null)
            {
                TheForm.StartPosition = FormStartPosition.CenterScreen;
                return TheForm.ShowDialog();
            }
            TheForm.StartPosition = FormStartPosition.CenterParent;
            return TheForm.ShowDialog(TheOwnerForm);
        }

        /// <summary>
        /// Calls the action for TheControl and its descendants, parents before children.
        /// </summary>
        internal static void ForEachControl(Control TheControl, Collection Exclusions, Action<Control> TheAction)
        {
            if (IsExcluded(TheControl, Exclusions))
            {
                return;
            }
            TheAction(TheControl);
            if (TheControl is ISkipChildControls)
            {
                return;
            }
            foreach (Control TheChild in TheControl.Controls)
            {
                ForEachControl(TheChild, Exclusions, TheAction);
            }
        }

        internal static bool IsExcluded(Control TheControl, Collection Exclusions)
        {
            if (Exclusions == null)
            {
                return false;
            }
            foreach (object TheExclusion in Exclusions)
            {
                if (ReferenceEquals(TheExclusion, TheControl) || (TheExclusion is string TheName && TheName == TheControl.Name))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
