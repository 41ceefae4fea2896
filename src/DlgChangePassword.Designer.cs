namespace PitarinCloud
{
	partial class DlgChangePassword
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.TB_PASSWORD = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TB_NEWPASSWORD = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TB_NEWPASSWORD2 = new System.Windows.Forms.TextBox();
			this.BT_OK = new System.Windows.Forms.Button();
			this.BT_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 15);
			this.label1.TabIndex = 5;
			this.label1.Text = "現在のパスワード:";
			// 
			// TB_PASSWORD
			// 
			this.TB_PASSWORD.Location = new System.Drawing.Point(190, 19);
			this.TB_PASSWORD.Name = "TB_PASSWORD";
			this.TB_PASSWORD.PasswordChar = '*';
			this.TB_PASSWORD.Size = new System.Drawing.Size(160, 22);
			this.TB_PASSWORD.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(126, 15);
			this.label2.TabIndex = 6;
			this.label2.Text = "新しいパスワード:";
			// 
			// TB_NEWPASSWORD
			// 
			this.TB_NEWPASSWORD.Location = new System.Drawing.Point(190, 54);
			this.TB_NEWPASSWORD.Name = "TB_NEWPASSWORD";
			this.TB_NEWPASSWORD.PasswordChar = '*';
			this.TB_NEWPASSWORD.Size = new System.Drawing.Size(160, 22);
			this.TB_NEWPASSWORD.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(164, 15);
			this.label3.TabIndex = 7;
			this.label3.Text = "新しいパスワード(確認):";
			// 
			// TB_NEWPASSWORD2
			// 
			this.TB_NEWPASSWORD2.Location = new System.Drawing.Point(190, 89);
			this.TB_NEWPASSWORD2.Name = "TB_NEWPASSWORD2";
			this.TB_NEWPASSWORD2.PasswordChar = '*';
			this.TB_NEWPASSWORD2.Size = new System.Drawing.Size(160, 22);
			this.TB_NEWPASSWORD2.TabIndex = 2;
			// 
			// BT_OK
			// 
			this.BT_OK.Location = new System.Drawing.Point(75, 131);
			this.BT_OK.Name = "BT_OK";
			this.BT_OK.Size = new System.Drawing.Size(100, 35);
			this.BT_OK.TabIndex = 3;
			this.BT_OK.Text = "OK";
			this.BT_OK.UseVisualStyleBackColor = true;
			this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
			// 
			// BT_CANCEL
			// 
			this.BT_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BT_CANCEL.Location = new System.Drawing.Point(195, 131);
			this.BT_CANCEL.Name = "BT_CANCEL";
			this.BT_CANCEL.Size = new System.Drawing.Size(100, 35);
			this.BT_CANCEL.TabIndex = 4;
			this.BT_CANCEL.Text = "キャンセル";
			this.BT_CANCEL.UseVisualStyleBackColor = true;
			// 
			// DlgChangePassword
			// 
			this.AcceptButton = this.BT_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BT_CANCEL;
			this.ClientSize = new System.Drawing.Size(370, 185);
			this.Controls.Add(this.BT_CANCEL);
			this.Controls.Add(this.BT_OK);
			this.Controls.Add(this.TB_NEWPASSWORD2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.TB_NEWPASSWORD);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TB_PASSWORD);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgChangePassword";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "パスワード変更";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TB_PASSWORD;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TB_NEWPASSWORD;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TB_NEWPASSWORD2;
		private System.Windows.Forms.Button BT_OK;
		private System.Windows.Forms.Button BT_CANCEL;
	}
}
