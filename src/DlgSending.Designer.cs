namespace PitarinCloud
{
	partial class DlgSending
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSending));
			this.LB_COUNT = new System.Windows.Forms.Label();
			this.BT_CANCEL = new System.Windows.Forms.Button();
			this.PB_MAIL = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PB_MAIL)).BeginInit();
			this.SuspendLayout();
			// 
			// LB_COUNT
			// 
			this.LB_COUNT.AutoSize = true;
			this.LB_COUNT.Location = new System.Drawing.Point(99, 74);
			this.LB_COUNT.Name = "LB_COUNT";
			this.LB_COUNT.Size = new System.Drawing.Size(31, 15);
			this.LB_COUNT.TabIndex = 7;
			this.LB_COUNT.Text = "0/1";
			// 
			// BT_CANCEL
			// 
			this.BT_CANCEL.Location = new System.Drawing.Point(50, 102);
			this.BT_CANCEL.Name = "BT_CANCEL";
			this.BT_CANCEL.Size = new System.Drawing.Size(132, 32);
			this.BT_CANCEL.TabIndex = 6;
			this.BT_CANCEL.Text = "送信キャンセル";
			this.BT_CANCEL.UseVisualStyleBackColor = true;
			this.BT_CANCEL.Click += new System.EventHandler(this.BT_CANCEL_Click);
			// 
			// PB_MAIL
			// 
			this.PB_MAIL.Image = ((System.Drawing.Image)(resources.GetObject("PB_MAIL.Image")));
			this.PB_MAIL.Location = new System.Drawing.Point(25, 12);
			this.PB_MAIL.Name = "PB_MAIL";
			this.PB_MAIL.Size = new System.Drawing.Size(180, 21);
			this.PB_MAIL.TabIndex = 5;
			this.PB_MAIL.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 15);
			this.label1.TabIndex = 4;
			this.label1.Text = "メールを送信中です・・・";
			// 
			// DlgSending
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(230, 146);
			this.ControlBox = false;
			this.Controls.Add(this.LB_COUNT);
			this.Controls.Add(this.BT_CANCEL);
			this.Controls.Add(this.PB_MAIL);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "DlgSending";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "メールを送信しています";
			((System.ComponentModel.ISupportInitialize)(this.PB_MAIL)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label LB_COUNT;
		private System.Windows.Forms.Button BT_CANCEL;
		private System.Windows.Forms.PictureBox PB_MAIL;
		private System.Windows.Forms.Label label1;
	}
}
