namespace RPMS.Views.Manage.SMV.Trees
{
    partial class ucTypeOfTrees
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            txtTypeOfTrees = new TextBox();
            epName = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epName).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 7);
            label1.Name = "label1";
            label1.Size = new Size(39, 15);
            label1.TabIndex = 5;
            label1.Text = "Name";
            // 
            // txtTypeOfTrees
            // 
            txtTypeOfTrees.AcceptsReturn = true;
            txtTypeOfTrees.Location = new Point(58, 4);
            txtTypeOfTrees.Name = "txtTypeOfTrees";
            txtTypeOfTrees.Size = new Size(370, 23);
            txtTypeOfTrees.TabIndex = 4;
            txtTypeOfTrees.Validating += txtTypeOfTrees_Validating;
            txtTypeOfTrees.Validated += txtTypeOfTrees_Validated;
            // 
            // epName
            // 
            epName.ContainerControl = this;
            // 
            // ucTypeOfTrees
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(txtTypeOfTrees);
            Name = "ucTypeOfTrees";
            Size = new Size(440, 31);
            Load += ucTypeOfTrees_Load;
            ((System.ComponentModel.ISupportInitialize)epName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        internal TextBox txtTypeOfTrees;
        private ErrorProvider epName;
    }
}
