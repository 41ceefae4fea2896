/*
 * A settings dialog shows the stored cloud ID, opens child dialogs to register a new ID or change
 * the password, and toggles two options. On load it reads the ID and the update-notification flag
 * from local settings through Module1.GetSetting, and asks the server for the web-viewing option
 * only when an ID is present. The web checkbox writes back to the server, while the notification
 * checkbox is saved locally. m_strCloudId is the shared state that ties these steps together: it
 * is set on load and replaced when a new ID is registered.
 */
namespace PitarinCloud
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using Microsoft.Win32;
	
	public partial class DlgSettings : Form
	{
            /// <summary>
            /// Cloud ID used as the ID parameter of every server command here. An empty string
            /// means no ID is set.
            /// </summary>
            private string m_strCloudId;
            

            private Label label1;
            private TextBox TB_CLOUDID;
            private Button BT_SETCLOUDID;
            private Button BT_CANCEL;
            private CheckBox CK_WEBENABLED;
            private CheckBox CK_NOTIFY_UPDATE;
            private Button BT_CHANGEPASSWORD;

            private System.ComponentModel.Container components;

            public DlgSettings()
            {
                try
                {
                    this.InitializeComponent();
                }

                catch
                {
                    // If building the controls fails, the partly built form is disposed before the
                    // exception is rethrown to the caller.
                    base.Dispose(true);
                    throw;
                }

            }

            private void DisposeComponents()
            {
                if (this.components != null)
                    this.components.Dispose();

            }

            /// <summary>
            /// Designer components are released only on explicit disposal. Because base.Dispose
            /// sits in finally, it still runs if releasing them throws.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        DisposeComponents();
                    }

                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    base.Dispose(false);
                }

            }

            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettings));
                this.label1 = new System.Windows.Forms.Label();
                this.TB_CLOUDID = new System.Windows.Forms.TextBox();
                this.BT_SETCLOUDID = new System.Windows.Forms.Button();
                this.BT_CANCEL = new System.Windows.Forms.Button();
                this.CK_WEBENABLED = new System.Windows.Forms.CheckBox();
                this.CK_NOTIFY_UPDATE = new System.Windows.Forms.CheckBox();
                this.BT_CHANGEPASSWORD = new System.Windows.Forms.Button();
                this.SuspendLayout();
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(35, 28);
                this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(66, 15);
                this.label1.TabIndex = 0;
                this.label1.Text = "クラウドID:";
                this.TB_CLOUDID.Location = new System.Drawing.Point(109, 25);
                this.TB_CLOUDID.Margin = new System.Windows.Forms.Padding(4);
                this.TB_CLOUDID.Name = "TB_CLOUDID";
                this.TB_CLOUDID.ReadOnly = true;
                this.TB_CLOUDID.Size = new System.Drawing.Size(192, 22);
                this.TB_CLOUDID.TabIndex = 5;
                this.TB_CLOUDID.TabStop = false;
                this.BT_SETCLOUDID.Location = new System.Drawing.Point(30, 67);
                this.BT_SETCLOUDID.Margin = new System.Windows.Forms.Padding(4);
                this.BT_SETCLOUDID.Name = "BT_SETCLOUDID";
                this.BT_SETCLOUDID.Size = new System.Drawing.Size(135, 35);
                this.BT_SETCLOUDID.TabIndex = 2;
                this.BT_SETCLOUDID.Text = "クラウドID設定";
                this.BT_SETCLOUDID.UseVisualStyleBackColor = true;
                this.BT_SETCLOUDID.Click += new System.EventHandler(this.BT_SETCLOUDID_Click);
                this.BT_CANCEL.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
                this.BT_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.BT_CANCEL.Location = new System.Drawing.Point(125, 196);
                this.BT_CANCEL.Margin = new System.Windows.Forms.Padding(4);
                this.BT_CANCEL.Name = "BT_CANCEL";
                this.BT_CANCEL.Size = new System.Drawing.Size(105, 35);
                this.BT_CANCEL.TabIndex = 4;
                this.BT_CANCEL.Text = "閉じる";
                this.BT_CANCEL.UseVisualStyleBackColor = true;
                this.CK_WEBENABLED.AutoSize = true;
                this.CK_WEBENABLED.Location = new System.Drawing.Point(32, 124);
                this.CK_WEBENABLED.Margin = new System.Windows.Forms.Padding(4);
                this.CK_WEBENABLED.Name = "CK_WEBENABLED";
                this.CK_WEBENABLED.Size = new System.Drawing.Size(193, 19);
                this.CK_WEBENABLED.TabIndex = 1;
                this.CK_WEBENABLED.Text = "Webからの閲覧を可能にする";
                this.CK_WEBENABLED.UseVisualStyleBackColor = true;
                this.CK_WEBENABLED.CheckedChanged += new System.EventHandler(this.CK_WEBENABLED_CheckedChanged);
                this.CK_NOTIFY_UPDATE.AutoSize = true;
                this.CK_NOTIFY_UPDATE.Location = new System.Drawing.Point(32, 160);
                this.CK_NOTIFY_UPDATE.Margin = new System.Windows.Forms.Padding(4);
                this.CK_NOTIFY_UPDATE.Name = "CK_NOTIFY_UPDATE";
                this.CK_NOTIFY_UPDATE.Size = new System.Drawing.Size(295, 19);
                this.CK_NOTIFY_UPDATE.TabIndex = 6;
                this.CK_NOTIFY_UPDATE.Text = "他のパソコンで住所録が更新されたら通知する";
                this.CK_NOTIFY_UPDATE.UseVisualStyleBackColor = true;
                this.CK_NOTIFY_UPDATE.CheckedChanged += new System.EventHandler(this.CK_NOTIFY_UPDATE_CheckedChanged);
                this.BT_CHANGEPASSWORD.Location = new System.Drawing.Point(190, 67);
                this.BT_CHANGEPASSWORD.Margin = new System.Windows.Forms.Padding(4);
                this.BT_CHANGEPASSWORD.Name = "BT_CHANGEPASSWORD";
                this.BT_CHANGEPASSWORD.Size = new System.Drawing.Size(135, 35);
                this.BT_CHANGEPASSWORD.TabIndex = 7;
                this.BT_CHANGEPASSWORD.Text = "パスワード変更";
                this.BT_CHANGEPASSWORD.UseVisualStyleBackColor = true;
                this.BT_CHANGEPASSWORD.Click += new System.EventHandler(this.BT_CHANGEPASSWORD_Click);
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(355, 256);
                this.Controls.Add(this.BT_CHANGEPASSWORD);
                this.Controls.Add(this.CK_NOTIFY_UPDATE);
                this.Controls.Add(this.CK_WEBENABLED);
                this.Controls.Add(this.BT_CANCEL);
                this.Controls.Add(this.BT_SETCLOUDID);
                this.Controls.Add(this.TB_CLOUDID);
                this.Controls.Add(this.label1);
                this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Margin = new System.Windows.Forms.Padding(4);
                this.Name = "DlgSettings";
                this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "ぴたりんクラド設定";
                this.Load += new System.EventHandler(this.DlgSettings_Load);
                this.ResumeLayout(false);
                this.PerformLayout();
            }

            private void BT_SETCLOUDID_Click(object sender, System.EventArgs e)
            {
                try
                {
                    DlgPassword dlg = new DlgPassword();
                    if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                    {
                        // Updated only when the dialog returns OK, so later web-option changes are
                        // sent with the newly registered ID.
                        TB_CLOUDID.Text = dlg.m_strRegCloudId;
                        m_strCloudId = dlg.m_strRegCloudId;
                    }
                    dlg.Dispose();

                }

                catch (System.Exception ex)
                {
                    Module1.ShowException(ex, this);
                }

            }

            private void BT_CHANGEPASSWORD_Click(object sender, System.EventArgs e)
            {
                DlgChangePassword dlg = new DlgChangePassword();
                dlg.ShowDialog();
                dlg.Dispose();
            }

            private void CK_WEBENABLED_CheckedChanged(object sender, System.EventArgs e)
            {
                try
                {
                    // The server option is stored as the text "true" or "false".
                    string strEnabled = "false";
                    if (CK_WEBENABLED.Checked)
                        strEnabled = "true";

                    Module1.PerformAction("CMD=SETUSEROPTION&ID=" + m_strCloudId + "&KEYNAME=WEBENABLED&VALUE=" + strEnabled);
                }

                catch (System.Exception ex)
                {
                    Module1.ShowException(ex, this);
                }

            }

            private void DlgSettings_Load(object sender, System.EventArgs e)
            {
                try
                {
                    m_strCloudId = Module1.GetSetting("CloudID");
                    TB_CLOUDID.Text = m_strCloudId;
                    // Only the exact string "true" checks the box. Any other returned value leaves
                    // it unchecked.
                    CK_NOTIFY_UPDATE.Checked = (Module1.GetSetting("NotifyUpdate") == "true");

                    // With no ID signed in there is nothing to ask the server.
                    if (m_strCloudId != "")
                    {
                        // Setting Checked from false to true raises CK_WEBENABLED_CheckedChanged,
                        // which sends the same value back to the server.
                        CK_WEBENABLED.Checked = (Module1.PerformAction("CMD=GETUSEROPTION&ID=" + m_strCloudId + "&KEYNAME=WEBENABLED") == "true");
                    }

                }

                catch (System.Exception ex)
                {
                    Module1.ShowException(ex, this);
                }

            }

            private void CK_NOTIFY_UPDATE_CheckedChanged(object sender, System.EventArgs e)
            {
                // Written as "true" or "false" so that the comparison in DlgSettings_Load reads it
                // back.
                Module1.SaveSetting("NotifyUpdate", CK_NOTIFY_UPDATE.Checked ? "true" : "false");
            }
	}
}
