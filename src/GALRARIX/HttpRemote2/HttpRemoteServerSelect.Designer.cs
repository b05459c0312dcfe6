using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote2
{
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal partial class HttpRemoteServerSelect : UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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
                base.Dispose(disposing);
            }
        }
        //Required by the Windows Form Designer
        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            chkRunning = new CheckBox();
            rbPortAuto = new RadioButton();
            nudPortAutoPreferred = new NumericUpDown();
            rbPortFixed = new RadioButton();
            nudPort = new NumericUpDown();
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblCredentialsNote = new Label();
            lblStatus = new Label();
            ((ISupportInitialize)nudPortAutoPreferred).BeginInit();
            ((ISupportInitialize)nudPort).BeginInit();
            SuspendLayout();
            // 
            // chkRunning
            // 
            chkRunning.AutoCheck = false;
            chkRunning.AutoSize = true;
            chkRunning.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkRunning.Location = new Point(3, 3);
            chkRunning.Name = "chkRunning";
            chkRunning.TabIndex = 0;
            chkRunning.Text = "Run the web remote";
            chkRunning.UseVisualStyleBackColor = true;
            chkRunning.Click += chkRunning_Click;
            // 
            // rbPortAuto
            // 
            rbPortAuto.AutoSize = true;
            rbPortAuto.Location = new Point(3, 40);
            rbPortAuto.Name = "rbPortAuto";
            rbPortAuto.TabIndex = 1;
            rbPortAuto.Text = "Choose a free port, starting at:";
            rbPortAuto.UseVisualStyleBackColor = true;
            rbPortAuto.CheckedChanged += rbPortAuto_CheckedChanged;
            // 
            // nudPortAutoPreferred
            // 
            nudPortAutoPreferred.Location = new Point(230, 39);
            nudPortAutoPreferred.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nudPortAutoPreferred.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudPortAutoPreferred.Name = "nudPortAutoPreferred";
            nudPortAutoPreferred.Size = new Size(70, 20);
            nudPortAutoPreferred.TabIndex = 2;
            nudPortAutoPreferred.Value = new decimal(new int[] { 80, 0, 0, 0 });
            nudPortAutoPreferred.ValueChanged += nudPortAutoPreferred_ValueChanged;
            // 
            // rbPortFixed
            // 
            rbPortFixed.AutoSize = true;
            rbPortFixed.Location = new Point(3, 68);
            rbPortFixed.Name = "rbPortFixed";
            rbPortFixed.TabIndex = 3;
            rbPortFixed.Text = "Use this port:";
            rbPortFixed.UseVisualStyleBackColor = true;
            // 
            // nudPort
            // 
            nudPort.Location = new Point(230, 67);
            nudPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nudPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudPort.Name = "nudPort";
            nudPort.Size = new Size(70, 20);
            nudPort.TabIndex = 4;
            nudPort.Value = new decimal(new int[] { 80, 0, 0, 0 });
            nudPort.ValueChanged += nudPort_ValueChanged;
            // 
            // lblUsername
            // 
            lblUsername.AutoSize = true;
            lblUsername.Location = new Point(3, 110);
            lblUsername.Name = "lblUsername";
            lblUsername.TabIndex = 5;
            lblUsername.Text = "User name:";
            // 
            // txtUsername
            // 
            txtUsername.Location = new Point(100, 107);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(200, 20);
            txtUsername.TabIndex = 6;
            txtUsername.TextChanged += txtUsername_TextChanged;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(3, 136);
            lblPassword.Name = "lblPassword";
            lblPassword.TabIndex = 7;
            lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(100, 133);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(200, 20);
            txtPassword.TabIndex = 8;
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.TextChanged += txtPassword_TextChanged;
            // 
            // lblCredentialsNote
            // 
            lblCredentialsNote.Location = new Point(3, 160);
            lblCredentialsNote.Name = "lblCredentialsNote";
            lblCredentialsNote.Size = new Size(340, 30);
            lblCredentialsNote.TabIndex = 9;
            lblCredentialsNote.Text = "Leave the user name empty to let anyone on the network use the web remote. Stop the web remote to change these settings.";
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(3, 205);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(340, 80);
            lblStatus.TabIndex = 10;
            // 
            // HttpRemoteServerSelect
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chkRunning);
            Controls.Add(rbPortAuto);
            Controls.Add(nudPortAutoPreferred);
            Controls.Add(rbPortFixed);
            Controls.Add(nudPort);
            Controls.Add(lblUsername);
            Controls.Add(txtUsername);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(lblCredentialsNote);
            Controls.Add(lblStatus);
            Name = "HttpRemoteServerSelect";
            Size = new Size(351, 400);
            ((ISupportInitialize)nudPortAutoPreferred).EndInit();
            ((ISupportInitialize)nudPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox chkRunning;
        private RadioButton rbPortAuto;
        private NumericUpDown nudPortAutoPreferred;
        private RadioButton rbPortFixed;
        private NumericUpDown nudPort;
        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblCredentialsNote;
        private Label lblStatus;
    }
}
