/*
 * Collects a call-back number and sends it, with the current user and this machine's encrypted
 * ids, to the SaveCallBackNumber web method through WsProxy. The user, id and URL values come from
 * the User, ComputerSecureInformation and ServiceUrl singletons, so those must be filled before
 * Submit is pressed. On success the form closes; on any exception it stays open for another try.
 */
using System;
using System.Windows.Forms;

namespace QualaLia
{
    /// <summary>
    /// Asks a user whose machine is not registered yet for the number HQ calls back on, and sends it
    /// with the machine's encrypted ids, which registers the machine for HQ's authorization.
    /// </summary>
    public class CallBackNumberForm : Form
    {
        public CallBackNumberForm()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // A number made only of spaces counts as empty: the box gets focus back and nothing is
            // sent.
            if (string.IsNullOrEmpty(txtCallBackNumber.Text.Trim()))
            {
                MessageBox.Show("Please enter your Call Back Number.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCallBackNumber.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
                // WsProxy hands this array to reflection by position, so the order must match the
                // web method's parameters: user name, number, then motherboard, disk, CPU, MAC and
                // system id.
                object[] webServiceInformation = {
                                                       User.Instance().UerName,
                                                       txtCallBackNumber.Text.Trim(),
                                                       objComputerSecureInformation.Enc_MotherBoardSerialNumber,
                                                       objComputerSecureInformation.Enc_HDDSerialNumber,
                                                       objComputerSecureInformation.Enc_CPUSerialNumber,
                                                       objComputerSecureInformation.Enc_MACAddress,
                                                       objComputerSecureInformation.Enc_ComputerSystemID
                                                      };
                // The value the call returns is not checked, so the form closes whenever the call
                // ends without an exception.
                Proxy.WsProxy.CallWebService(ServiceUrl.Instance().URL, "OBMENOAuthenticateWS", "SaveCallBackNumber", webServiceInformation);
                this.Cursor = Cursors.Arrow;
                this.Close();
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because the exception skipped the reset in the
                // try block.
                MessageBox.Show("General Communication Error: Please make sure the WS url is correct. [" + ex.Message + "]", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCallBackNumber = new System.Windows.Forms.Label();
            this.txtCallBackNumber = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCallBackNumber
            // 
            this.lblCallBackNumber.AutoSize = true;
            this.lblCallBackNumber.Location = new System.Drawing.Point(12, 18);
            this.lblCallBackNumber.Name = "lblCallBackNumber";
            this.lblCallBackNumber.Size = new System.Drawing.Size(94, 13);
            this.lblCallBackNumber.TabIndex = 0;
            this.lblCallBackNumber.Text = "Call Back Number";
            // 
            // txtCallBackNumber
            // 
            this.txtCallBackNumber.Location = new System.Drawing.Point(120, 15);
            this.txtCallBackNumber.Name = "txtCallBackNumber";
            this.txtCallBackNumber.Size = new System.Drawing.Size(160, 20);
            this.txtCallBackNumber.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(205, 48);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // CallBackNumberForm
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 84);
            this.Controls.Add(this.lblCallBackNumber);
            this.Controls.Add(this.txtCallBackNumber);
            this.Controls.Add(this.btnSubmit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CallBackNumberForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Call Back Number";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCallBackNumber;
        private System.Windows.Forms.TextBox txtCallBackNumber;
        private System.Windows.Forms.Button btnSubmit;
    }
}
