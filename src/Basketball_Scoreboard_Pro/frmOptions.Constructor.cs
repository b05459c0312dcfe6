/*
 * Sets up the options form by hooking its resize, dispose, closing and load handlers, creating
 * empty binding lists, and building its controls; disposal frees the designer component container
 * before the base form.
 */
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModularUI;
using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Pro
{
	partial class frmOptions : System.Windows.Forms.Form
	{
		public frmOptions()
		{
			Resize += frmOptions_Resize;
			Disposed += frmOptions_Disposed;
			FormClosing += frmOptions_FormClosing;
			Load += frmOptions_Load;
			m_oKeyBindings = new KeyBindingList();
			m_oPictureBindings = new PictureBindingList();
			m_oCheckboxBindings = new CheckboxBindingList();
			m_oSoundBindings = new SoundBindingList();
			m_oStringBindings = new StringBindingList();
			m_oOtherBindings = new GenericBindingList<object>();
			m_TopLeftRightPicturesPrevEnabled = false;
			m_Loading = true;
			m_oOptionsSyncingFromMainScoreboard = new DisposableList();
			// Runs last, so every list above already exists while the controls are built.
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Sits in finally so the base form is still disposed if components.Dispose throws.
				base.Dispose(disposing);
			}
		}
	}
}
