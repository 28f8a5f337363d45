namespace 二维码生成
{
    partial class PageRecognizeQrCode
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            uiGroupBox_recognize_all = new Sunny.UI.UIGroupBox();
            uiDataGridView = new Sunny.UI.UIDataGridView();
            uiButton_export_content_to_excel = new Sunny.UI.UIButton();
            uiButton_recognize_all = new Sunny.UI.UIButton();
            uiButton_save_qr_code = new Sunny.UI.UIButton();
            uiButton_open_folder = new Sunny.UI.UIButton();
            uiGroupBox2 = new Sunny.UI.UIGroupBox();
            pictureBox_qr_code = new System.Windows.Forms.PictureBox();
            uiGroupBox1 = new Sunny.UI.UIGroupBox();
            uiButton_copy_to_clipboard = new Sunny.UI.UIButton();
            uiTextBox_content = new Sunny.UI.UITextBox();
            uiButton_open_qr_code_pic = new Sunny.UI.UIButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            _Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            uiGroupBox_recognize_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_qr_code).BeginInit();
            uiGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // uiGroupBox_recognize_all
            // 
            uiGroupBox_recognize_all.Controls.Add(uiDataGridView);
            uiGroupBox_recognize_all.Controls.Add(uiButton_export_content_to_excel);
            uiGroupBox_recognize_all.Controls.Add(uiButton_recognize_all);
            uiGroupBox_recognize_all.Controls.Add(uiButton_save_qr_code);
            uiGroupBox_recognize_all.Controls.Add(uiButton_open_folder);
            uiGroupBox_recognize_all.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiGroupBox_recognize_all.Location = new System.Drawing.Point(13, 14);
            uiGroupBox_recognize_all.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiGroupBox_recognize_all.MinimumSize = new System.Drawing.Size(1, 1);
            uiGroupBox_recognize_all.Name = "uiGroupBox_recognize_all";
            uiGroupBox_recognize_all.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiGroupBox_recognize_all.Size = new System.Drawing.Size(450, 529);
            uiGroupBox_recognize_all.TabIndex = 5;
            uiGroupBox_recognize_all.Text = "批量识别";
            uiGroupBox_recognize_all.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiGroupBox_recognize_all.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridView
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            uiDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            uiDataGridView.ColumnHeadersHeight = 32;
            uiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            uiDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { _Name, Content, Result });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            uiDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            uiDataGridView.EnableHeadersVisualStyles = false;
            uiDataGridView.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiDataGridView.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            uiDataGridView.Location = new System.Drawing.Point(3, 35);
            uiDataGridView.Name = "uiDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            uiDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            uiDataGridView.RowTemplate.Height = 23;
            uiDataGridView.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiDataGridView.SelectedIndex = -1;
            uiDataGridView.Size = new System.Drawing.Size(444, 313);
            uiDataGridView.TabIndex = 4;
            uiDataGridView.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiDataGridView.CellClick += uiDataGridView_CellClick;
            // 
            // uiButton_export_content_to_excel
            // 
            uiButton_export_content_to_excel.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_export_content_to_excel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_export_content_to_excel.Location = new System.Drawing.Point(243, 369);
            uiButton_export_content_to_excel.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_export_content_to_excel.Name = "uiButton_export_content_to_excel";
            uiButton_export_content_to_excel.Size = new System.Drawing.Size(148, 56);
            uiButton_export_content_to_excel.TabIndex = 0;
            uiButton_export_content_to_excel.Text = "导出excel";
            uiButton_export_content_to_excel.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_export_content_to_excel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_export_content_to_excel.Click += uiButton_export_content_to_excel_Click;
            // 
            // uiButton_recognize_all
            // 
            uiButton_recognize_all.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_recognize_all.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_recognize_all.Location = new System.Drawing.Point(41, 441);
            uiButton_recognize_all.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_recognize_all.Name = "uiButton_recognize_all";
            uiButton_recognize_all.Size = new System.Drawing.Size(148, 56);
            uiButton_recognize_all.TabIndex = 0;
            uiButton_recognize_all.Text = "批量识别";
            uiButton_recognize_all.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_recognize_all.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_recognize_all.Click += uiButton_recognize_all_Click;
            // 
            // uiButton_save_qr_code
            // 
            uiButton_save_qr_code.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_save_qr_code.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_save_qr_code.Location = new System.Drawing.Point(243, 441);
            uiButton_save_qr_code.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_save_qr_code.Name = "uiButton_save_qr_code";
            uiButton_save_qr_code.Size = new System.Drawing.Size(148, 56);
            uiButton_save_qr_code.TabIndex = 0;
            uiButton_save_qr_code.Text = "保存图片";
            uiButton_save_qr_code.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_save_qr_code.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_save_qr_code.Click += uiButton_save_qr_code_Click;
            // 
            // uiButton_open_folder
            // 
            uiButton_open_folder.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_open_folder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_open_folder.Location = new System.Drawing.Point(41, 369);
            uiButton_open_folder.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_open_folder.Name = "uiButton_open_folder";
            uiButton_open_folder.Size = new System.Drawing.Size(148, 56);
            uiButton_open_folder.TabIndex = 0;
            uiButton_open_folder.Text = "打开图片文件夹";
            uiButton_open_folder.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_open_folder.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_open_folder.Click += uiButton_open_pic_folder_Click;
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.AllowDrop = true;
            uiGroupBox2.Controls.Add(pictureBox_qr_code);
            uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiGroupBox2.Location = new System.Drawing.Point(471, 14);
            uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiGroupBox2.Size = new System.Drawing.Size(329, 296);
            uiGroupBox2.TabIndex = 3;
            uiGroupBox2.Text = "请拖拽图片到此处";
            uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiGroupBox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiGroupBox2.DragDrop += uiGroupBox2_DragDrop;
            uiGroupBox2.DragEnter += uiGroupBox2_DragEnter;
            // 
            // pictureBox_qr_code
            // 
            pictureBox_qr_code.Location = new System.Drawing.Point(3, 29);
            pictureBox_qr_code.Name = "pictureBox_qr_code";
            pictureBox_qr_code.Size = new System.Drawing.Size(323, 264);
            pictureBox_qr_code.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_qr_code.TabIndex = 2;
            pictureBox_qr_code.TabStop = false;
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uiButton_copy_to_clipboard);
            uiGroupBox1.Controls.Add(uiTextBox_content);
            uiGroupBox1.Controls.Add(uiButton_open_qr_code_pic);
            uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiGroupBox1.Location = new System.Drawing.Point(471, 319);
            uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiGroupBox1.Size = new System.Drawing.Size(329, 224);
            uiGroupBox1.TabIndex = 1;
            uiGroupBox1.Text = "单个识别";
            uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiGroupBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiButton_copy_to_clipboard
            // 
            uiButton_copy_to_clipboard.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_copy_to_clipboard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_copy_to_clipboard.Location = new System.Drawing.Point(158, 180);
            uiButton_copy_to_clipboard.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_copy_to_clipboard.Name = "uiButton_copy_to_clipboard";
            uiButton_copy_to_clipboard.Size = new System.Drawing.Size(123, 35);
            uiButton_copy_to_clipboard.TabIndex = 3;
            uiButton_copy_to_clipboard.Text = "复制到粘贴板";
            uiButton_copy_to_clipboard.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_copy_to_clipboard.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_copy_to_clipboard.Click += uiButton_copy_to_clipboard_Click;
            // 
            // uiTextBox_content
            // 
            uiTextBox_content.AllowDrop = true;
            uiTextBox_content.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiTextBox_content.Location = new System.Drawing.Point(13, 37);
            uiTextBox_content.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox_content.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_content.Multiline = true;
            uiTextBox_content.Name = "uiTextBox_content";
            uiTextBox_content.ReadOnly = true;
            uiTextBox_content.ShowText = false;
            uiTextBox_content.Size = new System.Drawing.Size(299, 135);
            uiTextBox_content.TabIndex = 1;
            uiTextBox_content.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_content.Watermark = "输入内容";
            uiTextBox_content.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiButton_open_qr_code_pic
            // 
            uiButton_open_qr_code_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton_open_qr_code_pic.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_open_qr_code_pic.Location = new System.Drawing.Point(33, 180);
            uiButton_open_qr_code_pic.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton_open_qr_code_pic.Name = "uiButton_open_qr_code_pic";
            uiButton_open_qr_code_pic.Size = new System.Drawing.Size(87, 35);
            uiButton_open_qr_code_pic.TabIndex = 0;
            uiButton_open_qr_code_pic.Text = "打开图片";
            uiButton_open_qr_code_pic.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton_open_qr_code_pic.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiButton_open_qr_code_pic.Click += uiButton_open_qr_code_pic_Click;
            // 
            // _Name
            // 
            _Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            _Name.DataPropertyName = "图片路径";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            _Name.DefaultCellStyle = dataGridViewCellStyle5;
            _Name.HeaderText = "图片路径";
            _Name.Name = "_Name";
            // 
            // Content
            // 
            Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Content.DataPropertyName = "识别内容";
            Content.HeaderText = "识别内容";
            Content.Name = "Content";
            // 
            // Result
            // 
            Result.DataPropertyName = "结果";
            Result.HeaderText = "结果";
            Result.Name = "Result";
            Result.ReadOnly = true;
            // 
            // PageRecognizeQrCode
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(810, 560);
            Controls.Add(uiGroupBox2);
            Controls.Add(uiGroupBox_recognize_all);
            Controls.Add(uiGroupBox1);
            Name = "PageRecognizeQrCode";
            Text = "二维码生成";
            ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            Load += PageRecognizeQrCode_Load;
            uiGroupBox_recognize_all.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_qr_code).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
