namespace GARLETOR.App
{
    /// <summary>
    /// 请参见The UCFlag class.
    /// </summary>
    public partial class UCFlag
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.uIDataSet = new GARLETOR.App.UIDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UCFlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFlag";
            this.Size = new System.Drawing.Size(720, 34);
            this.Load += new System.EventHandler(this.UCFlag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private UIDataSet uIDataSet;
    }
}
