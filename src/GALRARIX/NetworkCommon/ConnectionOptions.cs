/*
 * Keeps a running flag, an address and a port in step between the IP text box, the port selector,
 * the public properties and an optional ConnectionOptionsOptions object. Property setters store
 * the field, copy it into the options object and push it to the controls. Control events go the
 * other way and may raise ConfigChanged or RunningChanged. No event fires before Load has run, so
 * values set during setup stay silent. The control also trims its own size to the inner table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using static Microsoft.VisualBasic.CompilerServices.Operators;

namespace GALRARIX.NetworkCommon;

internal partial class ConnectionOptions
{
	public delegate void RunningChangedEventHandler(object sender, bool NewRunning);

	public event RunningChangedEventHandler RunningChanged;

	public delegate void ConfigChangedEventHandler(object sender);

	public event ConfigChangedEventHandler ConfigChanged;

	public bool ShowAddress
	{
		get
		{
			return m_ShowAddress;
		}
		set
		{
			m_ShowAddress = value;
			UpdateAddressDisplay();
		}
	}

	public bool Running
	{
		get
		{
			return m_Running;
		}
		set
		{
			m_Running = value;
			if (m_oOptions != null)
				m_oOptions.Running.Value = value;
			// Unlike the Start and Stop buttons, this setter never raises RunningChanged.
			RunningUpdated();
		}
	}

	public int Port
	{
		get
		{
			return m_iPort;
		}
		set
		{
			m_iPort = value;
			if (m_oOptions != null)
				m_oOptions.Port.Value = value;
			// SetPort ignores values outside the selector's range, so m_iPort can hold a port,
			// such as 0, that the selector does not show.
			SetPort(m_iPort);
		}
	}

	public string Address
	{
		get
		{
			return m_sAddress;
		}
		set
		{
			m_sAddress = value;
			if (m_oOptions != null)
				m_oOptions.Address.Value = value;
			SetAddress(m_sAddress);
		}
	}

	public ConnectionOptionsOptions Options
	{
		get
		{
			return m_oOptions;
		}
		set
		{
			m_oOptions = value;
			if (m_oOptions != null)
			{
				// Each of these setters writes its value back into m_oOptions and then refreshes
				// the matching control or buttons.
				Address = m_oOptions.Address.Value;
				Port = m_oOptions.Port.Value;
				Running = m_oOptions.Running.Value;
			}
		}
	}

	private void RunningUpdated()
	{
		UpdateStatusLabel();
		UpdateRunningButtons();
		UpdateFieldsEditable();
	}

	private void UpdateStatusLabel()
	{
		Label TheStatusLabel = lblStatus;
		if (m_Running)
		{
			TheStatusLabel.Text = "Running";
			TheStatusLabel.ForeColor = System.Drawing.Color.Green;
		}
		else
		{
			TheStatusLabel.Text = "Stopped";
			TheStatusLabel.ForeColor = System.Drawing.Color.Red;
		}
	}

	private void UpdateRunningButtons()
	{
		btnStart.Enabled = !m_Running;
		btnStop.Enabled = m_Running;
	}

	private void UpdateFieldsEditable()
	{
		txtIP.ReadOnly = m_Running;
		nsPort.ReadOnly = m_Running;
	}

	public ConnectionOptions() : base()
	{
		Load += new EventHandler(UdpMulticastClientServerOptions_Load);
		m_ShowAddress = true;
		m_Running = false;
		m_sAddress = "";
		m_iPort = 0;
		m_RaiseEvents = false;

		//This call is required by the Windows Form Designer.
		InitializeComponent();

		//Add any initialization after the InitializeComponent() call

		RunningUpdated();
	}

	private void btnStart_Click(object sender, EventArgs e)
	{
		SetRunning(true);
	}

	private void btnStop_Click(object sender, EventArgs e)
	{
		SetRunning(false);
	}

	private void SetRunning(bool NewRunning)
	{
		m_Running = NewRunning;
		if (m_oOptions != null)
			m_oOptions.Running.Value = NewRunning;
		RunningUpdated();

		// Both a subscriber and a finished Load are needed, so clicks before Load only update the
		// state.
		if (m_RaiseEvents && RunningChanged != null)
			RunningChanged(this, m_Running);
	}

	private void nsPort_ValueChanged(global::GALRARIX.Options.NumberSelect sender, decimal NewValue)
	{
		m_iPort = Conversions.ToInteger(nsPort.Value);
		if (m_oOptions != null)
			m_oOptions.Port.Value = m_iPort;

		if (m_RaiseEvents && ConfigChanged != null)
			ConfigChanged(this);
	}

	private void txtIP_TextChanged(object sender, EventArgs e)
	{
		m_sAddress = txtIP.Text;
		if (m_oOptions != null)
			m_oOptions.Address.Value = m_sAddress;

		if (m_RaiseEvents && ConfigChanged != null)
			ConfigChanged(this);
	}

	private void SetAddress(string NewAddress)
	{
		txtIP.Text = NewAddress;
	}

	private void SetPort(int NewPort)
	{
		// With Minimum 1 and Maximum 65535, a port of 0 or 70000 leaves the selector unchanged.
		if (decimal.Compare(NewPort, nsPort.Minimum) >= 0)
		{
			if (decimal.Compare(NewPort, nsPort.Maximum) <= 0)
			{
				nsPort.Value = NewPort;
			}
		}
	}

	private void UpdateAddressDisplay()
	{
		lblIP.Visible = m_ShowAddress;
		txtIP.Visible = m_ShowAddress;
	}

	private void UpdateSizeAndPosition()
	{
		// Moves the table up and left by the button margin and shrinks the control by the margin's
		// total size. With the default 3-pixel margin, a 221x81 table gives a 215x75 control.
		tlpMain.Location = new Point(0 - btnStart.Margin.Left, 0 - btnStart.Margin.Top);
		Size = Size.Subtract(tlpMain.Size, btnStart.Margin.Size);
	}

	private void UdpMulticastClientServerOptions_Load(object sender, EventArgs e)
	{
		SetAddress(m_sAddress);
		SetPort(m_iPort);
		UpdateAddressDisplay();
		UpdateSizeAndPosition();
		// Set last so that the SetAddress and SetPort calls above cannot raise ConfigChanged.
		m_RaiseEvents = true;
	}

	internal class NonResizeableDesigner : ControlDesigner
	{
		public override SelectionRules SelectionRules
		{
			get
			{
				SelectionRules ResizeableRules = default;
				ResizeableRules |= SelectionRules.AllSizeable;
				// Clears every sizing bit from the base rules and keeps the rest, such as moving.
				return base.SelectionRules & (SelectionRules)(~(int)ResizeableRules);
			}
		}
	}

	private void tlpMain_SizeChanged(object sender, EventArgs e)
	{
		UpdateSizeAndPosition();
	}

	private bool m_ShowAddress;
	private bool m_Running;
	private string m_sAddress;
	private int m_iPort;

	private ConnectionOptionsOptions m_oOptions;
	/// <summary>
	/// Stays false until Load finishes and gates both RunningChanged and ConfigChanged.
	/// </summary>
	private bool m_RaiseEvents;
}
