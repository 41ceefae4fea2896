namespace PitarinCloud
{
	partial class DlgMailTemplate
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMailTemplate));
			this.SP_TEMPLATE = new System.Windows.Forms.SplitContainer();
			this.DGV_TEMPLATE = new System.Windows.Forms.DataGridView();
			this.CL_CK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.CL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CL_SAVETIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BT_DELETE = new System.Windows.Forms.Button();
			this.TB_NAME = new System.Windows.Forms.TextBox();
			this.BT_SAVE = new System.Windows.Forms.Button();
			this.BT_DONE = new System.Windows.Forms.Button();
			this.TB_BODY = new System.Windows.Forms.TextBox();
			this.BT_CLOSE = new System.Windows.Forms.Button();
			this.SP_TEMPLATE.Panel1.SuspendLayout();
			this.SP_TEMPLATE.Panel2.SuspendLayout();
			this.SP_TEMPLATE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGV_TEMPLATE)).BeginInit();
			this.SuspendLayout();
			// 
			// SP_TEMPLATE
			// 
			this.SP_TEMPLATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SP_TEMPLATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SP_TEMPLATE.Location = new System.Drawing.Point(0, 0);
			this.SP_TEMPLATE.Name = "SP_TEMPLATE";
			this.SP_TEMPLATE.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SP_TEMPLATE.Panel1
			// 
			this.SP_TEMPLATE.Panel1.Controls.Add(this.DGV_TEMPLATE);
			// 
			// SP_TEMPLATE.Panel2
			// 
			this.SP_TEMPLATE.Panel2.Controls.Add(this.BT_DELETE);
			this.SP_TEMPLATE.Panel2.Controls.Add(this.TB_NAME);
			this.SP_TEMPLATE.Panel2.Controls.Add(this.BT_SAVE);
			this.SP_TEMPLATE.Panel2.Controls.Add(this.BT_DONE);
			this.SP_TEMPLATE.Panel2.Controls.Add(this.TB_BODY);
			this.SP_TEMPLATE.Panel2.Controls.Add(this.BT_CLOSE);
			this.SP_TEMPLATE.Size = new System.Drawing.Size(724, 562);
			this.SP_TEMPLATE.SplitterDistance = 249;
			this.SP_TEMPLATE.TabIndex = 12;
			// 
			// DGV_TEMPLATE
			// 
			this.DGV_TEMPLATE.AllowUserToAddRows = false;
			this.DGV_TEMPLATE.AllowUserToDeleteRows = false;
			this.DGV_TEMPLATE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_TEMPLATE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CL_CK,
            this.CL_NAME,
            this.CL_SAVETIME});
			this.DGV_TEMPLATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_TEMPLATE.Location = new System.Drawing.Point(0, 0);
			this.DGV_TEMPLATE.Margin = new System.Windows.Forms.Padding(4);
			this.DGV_TEMPLATE.MultiSelect = false;
			this.DGV_TEMPLATE.Name = "DGV_TEMPLATE";
			this.DGV_TEMPLATE.ReadOnly = true;
			this.DGV_TEMPLATE.RowHeadersVisible = false;
			this.DGV_TEMPLATE.RowTemplate.Height = 21;
			this.DGV_TEMPLATE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGV_TEMPLATE.Size = new System.Drawing.Size(722, 247);
			this.DGV_TEMPLATE.TabIndex = 6;
			this.DGV_TEMPLATE.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_TEMPLATE_ColumnHeaderMouseClick);
			this.DGV_TEMPLATE.SelectionChanged += new System.EventHandler(this.DGV_TEMPLATE_SelectionChanged);
			this.DGV_TEMPLATE.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_TEMPLATE_CellContentClick);
			// 
			// CL_CK
			// 
			this.CL_CK.Frozen = true;
			this.CL_CK.HeaderText = "□";
			this.CL_CK.MinimumWidth = 30;
			this.CL_CK.Name = "CL_CK";
			this.CL_CK.ReadOnly = true;
			this.CL_CK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CL_CK.ToolTipText = "全てを選択または解除";
			this.CL_CK.Width = 30;
			// 
			// CL_NAME
			// 
			this.CL_NAME.FillWeight = 200F;
			this.CL_NAME.HeaderText = "ひな型名";
			this.CL_NAME.Name = "CL_NAME";
			this.CL_NAME.ReadOnly = true;
			this.CL_NAME.Width = 400;
			// 
			// CL_SAVETIME
			// 
			this.CL_SAVETIME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.CL_SAVETIME.HeaderText = "保存日時";
			this.CL_SAVETIME.Name = "CL_SAVETIME";
			this.CL_SAVETIME.ReadOnly = true;
			// 
			// BT_DELETE
			// 
			this.BT_DELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BT_DELETE.Enabled = false;
			this.BT_DELETE.Location = new System.Drawing.Point(261, 256);
			this.BT_DELETE.Name = "BT_DELETE";
			this.BT_DELETE.Size = new System.Drawing.Size(109, 38);
			this.BT_DELETE.TabIndex = 4;
			this.BT_DELETE.Text = "削除";
			this.BT_DELETE.UseVisualStyleBackColor = true;
			this.BT_DELETE.Click += new System.EventHandler(this.BT_DELETE_Click);
			// 
			// TB_NAME
			// 
			this.TB_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TB_NAME.Location = new System.Drawing.Point(12, 4);
			this.TB_NAME.Name = "TB_NAME";
			this.TB_NAME.Size = new System.Drawing.Size(700, 22);
			this.TB_NAME.TabIndex = 0;
			this.TB_NAME.TextChanged += new System.EventHandler(this.TB_NAME_TextChanged);
			// 
			// BT_SAVE
			// 
			this.BT_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BT_SAVE.Enabled = false;
			this.BT_SAVE.Location = new System.Drawing.Point(136, 256);
			this.BT_SAVE.Name = "BT_SAVE";
			this.BT_SAVE.Size = new System.Drawing.Size(109, 38);
			this.BT_SAVE.TabIndex = 3;
			this.BT_SAVE.Text = "保存";
			this.BT_SAVE.UseVisualStyleBackColor = true;
			this.BT_SAVE.Click += new System.EventHandler(this.BT_SAVE_Click);
			// 
			// BT_DONE
			// 
			this.BT_DONE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BT_DONE.Location = new System.Drawing.Point(12, 256);
			this.BT_DONE.Name = "BT_DONE";
			this.BT_DONE.Size = new System.Drawing.Size(109, 38);
			this.BT_DONE.TabIndex = 2;
			this.BT_DONE.Text = "本文に貼付";
			this.BT_DONE.UseVisualStyleBackColor = true;
			this.BT_DONE.Click += new System.EventHandler(this.BT_DONE_Click);
			// 
			// TB_BODY
			// 
			this.TB_BODY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TB_BODY.Location = new System.Drawing.Point(12, 31);
			this.TB_BODY.Multiline = true;
			this.TB_BODY.Name = "TB_BODY";
			this.TB_BODY.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TB_BODY.Size = new System.Drawing.Size(698, 219);
			this.TB_BODY.TabIndex = 1;
			this.TB_BODY.TextChanged += new System.EventHandler(this.TB_BODY_TextChanged);
			// 
			// BT_CLOSE
			// 
			this.BT_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BT_CLOSE.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BT_CLOSE.Location = new System.Drawing.Point(601, 256);
			this.BT_CLOSE.Name = "BT_CLOSE";
			this.BT_CLOSE.Size = new System.Drawing.Size(109, 38);
			this.BT_CLOSE.TabIndex = 5;
			this.BT_CLOSE.Text = "閉じる";
			this.BT_CLOSE.UseVisualStyleBackColor = true;
			// 
			// DlgMailTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(724, 562);
			this.Controls.Add(this.SP_TEMPLATE);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "DlgMailTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "メール本文ひな型";
			this.Load += new System.EventHandler(this.DlgMailTemplate_Load);
			this.SP_TEMPLATE.Panel1.ResumeLayout(false);
			this.SP_TEMPLATE.Panel2.ResumeLayout(false);
			this.SP_TEMPLATE.Panel2.PerformLayout();
			this.SP_TEMPLATE.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_TEMPLATE)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.DataGridViewCheckBoxColumn CL_CK;
		private System.Windows.Forms.DataGridViewTextBoxColumn CL_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn CL_SAVETIME;
		private System.Windows.Forms.SplitContainer SP_TEMPLATE;
		private System.Windows.Forms.DataGridView DGV_TEMPLATE;
		private System.Windows.Forms.Button BT_DELETE;
		private System.Windows.Forms.TextBox TB_NAME;
		private System.Windows.Forms.Button BT_SAVE;
		private System.Windows.Forms.Button BT_DONE;
		private System.Windows.Forms.TextBox TB_BODY;
		private System.Windows.Forms.Button BT_CLOSE;
	}
}
