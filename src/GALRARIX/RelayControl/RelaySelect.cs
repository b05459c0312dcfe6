/*
 * Binds the relay form's IP, port, username and password controls to the matching members of a
 * RelayOption through binding objects. The constructor creates the four bindings, runs
 * InitializeComponent, then attaches each binding to its control. Setting Options points every
 * binding at the matching option, or at null. The Disposed handler disposes the bindings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.OptionsModularUI;

namespace GALRARIX.RelayControl
{
	internal partial class RelaySelect
	{
		public RelaySelect()
		{
			Disposed += RelaySelect_Disposed;
			
			// The bindings are created before InitializeComponent, but their controls are attached
			// only after it, because txtIpAddress, nsPort and the other controls are created
			// inside InitializeComponent.
			m_oIpAddressBinding = new TextBoxBinding();
			m_oPortBinding = new NumberSelectIntegerBinding();
			m_oUsernameBinding = new TextBoxBinding();
			m_oPasswordBinding = new TextBoxBinding();
			
			//This call is required by the Windows Form Designer. 
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call 
			m_oIpAddressBinding.TextBox = txtIpAddress;
			m_oPortBinding.NumberSelect = nsPort;
			m_oUsernameBinding.TextBox = txtUsername;
			m_oPasswordBinding.TextBox = txtPassword;
		}
		
		private RelayOption m_oOptions;
		private GALRARIX.OptionsModularUI.TextBoxBinding m_oIpAddressBinding;
		private GALRARIX.OptionsModularUI.NumberSelectIntegerBinding m_oPortBinding;
		private GALRARIX.OptionsModularUI.TextBoxBinding m_oUsernameBinding;
		private GALRARIX.OptionsModularUI.TextBoxBinding m_oPasswordBinding;
		
		public RelayOption Options
		{
			get
			{
				return m_oOptions;
			}
		
			set
			{
				m_oOptions = value;
		
				// A null RelayOption clears each binding's option, so no member is read from null.
				if (m_oOptions == null)
				{
					m_oIpAddressBinding.Option = null;
					m_oPortBinding.Option = null;
					m_oUsernameBinding.Option = null;
					m_oPasswordBinding.Option = null;
				}
				else
				{
					m_oIpAddressBinding.Option = m_oOptions.IpAddress;
					m_oPortBinding.Option = m_oOptions.Port;
					m_oUsernameBinding.Option = m_oOptions.Username;
					m_oPasswordBinding.Option = m_oOptions.Password;
				}
			}
		
		}
		
		/// <summary>
		/// The bindings are disposed here because the designer file's Dispose override disposes
		/// only the components container.
		/// </summary>
		private void RelaySelect_Disposed(System.Object sender, EventArgs e)
		{
			if (m_oIpAddressBinding != null)
			{
				m_oIpAddressBinding.Dispose();
			}
		
			if (m_oPortBinding != null)
			{
				m_oPortBinding.Dispose();
			}
		
			if (m_oUsernameBinding != null)
			{
				m_oUsernameBinding.Dispose();
			}
		
			if (m_oPasswordBinding != null)
			{
				m_oPasswordBinding.Dispose();
			}
		}
	}
}
