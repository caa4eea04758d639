using System;
using System.Collections.Generic;

namespace TextEditor
{
    partial class UserReplace
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox butClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox fieldReplace;
        private System.Windows.Forms.TextBox fieldBy;
        private System.Windows.Forms.Button butReplaceAll;
        private System.Windows.Forms.Button butReplace;

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem checkCase;
        private System.Windows.Forms.ToolStripMenuItem checkWord;
        private System.Windows.Forms.ToolStripMenuItem checkRegex;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.checkCase = new System.Windows.Forms.ToolStripMenuItem();
            this.checkWord = new System.Windows.Forms.ToolStripMenuItem();
            this.checkRegex = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fieldReplace = new System.Windows.Forms.TextBox();
            this.fieldBy = new System.Windows.Forms.TextBox();
            this.butReplaceAll = new System.Windows.Forms.Button();
            this.butReplace = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butClose)).BeginInit();
            this.panel2.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(478, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(31, 27);
            this.panel1.TabIndex = 4;
            // 
            // butClose
            // 
            this.butClose.Image = global::TextEditor.Properties.Resources.butCloseLeave;
            this.butClose.Location = new System.Drawing.Point(6, 6);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(16, 16);
            this.butClose.TabIndex = 7;
            this.butClose.TabStop = false;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.butClose.MouseEnter += new System.EventHandler(this.butClose_MouseEnter);
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.menuStrip);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.fieldReplace);
            this.panel2.Controls.Add(this.fieldBy);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 27);
            this.panel2.TabIndex = 6;
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSettings});
            this.menuStrip.Location = new System.Drawing.Point(251, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(158, 24);
            this.menuStrip.TabIndex = 9;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuSettings
            // 
            this.menuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkCase,
            this.checkWord,
            this.checkRegex});
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(58, 20);
            this.menuSettings.Text = "Settings";
            // 
            // checkCase
            // 
            this.checkCase.Name = "checkCase";
            this.checkCase.Size = new System.Drawing.Size(176, 22);
            this.checkCase.Text = "Match Case";
            this.checkCase.Click += new System.EventHandler(this.checkCase_Click);
            // 
            // checkWord
            // 
            this.checkWord.Name = "checkWord";
            this.checkWord.Size = new System.Drawing.Size(176, 22);
            this.checkWord.Text = "Match Whole Word";
            this.checkWord.Click += new System.EventHandler(this.checkWord_Click);
            // 
            // checkRegex
            // 
            this.checkRegex.Name = "checkRegex";
            this.checkRegex.Size = new System.Drawing.Size(176, 22);
            this.checkRegex.Text = "Use Regex";
            this.checkRegex.Click += new System.EventHandler(this.checkRegex_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "by :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Replace :";
            // 
            // fieldReplace
            // 
            this.fieldReplace.Location = new System.Drawing.Point(62, 4);
            this.fieldReplace.Name = "fieldReplace";
            this.fieldReplace.Size = new System.Drawing.Size(75, 20);
            this.fieldReplace.TabIndex = 7;
            this.fieldReplace.TextChanged += new System.EventHandler(this.fieldReplace_TextChanged);
            // 
            // fieldBy
            // 
            this.fieldBy.Location = new System.Drawing.Point(173, 4);
            this.fieldBy.Name = "fieldBy";
            this.fieldBy.Size = new System.Drawing.Size(75, 20);
            this.fieldBy.TabIndex = 6;
            this.fieldBy.TextChanged += new System.EventHandler(this.fieldBy_TextChanged);
            // 
            // butReplaceAll
            // 
            this.butReplaceAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.butReplaceAll.Location = new System.Drawing.Point(406, 0);
            this.butReplaceAll.Name = "butReplaceAll";
            this.butReplaceAll.Size = new System.Drawing.Size(72, 27);
            this.butReplaceAll.TabIndex = 7;
            this.butReplaceAll.Text = "Replace All";
            this.butReplaceAll.UseVisualStyleBackColor = true;
            this.butReplaceAll.Click += new System.EventHandler(this.butReplaceAll_Click);
            // 
            // butReplace
            // 
            this.butReplace.Dock = System.Windows.Forms.DockStyle.Right;
            this.butReplace.Location = new System.Drawing.Point(345, 0);
            this.butReplace.Name = "butReplace";
            this.butReplace.Size = new System.Drawing.Size(61, 27);
            this.butReplace.TabIndex = 8;
            this.butReplace.Text = "Replace";
            this.butReplace.UseVisualStyleBackColor = true;
            this.butReplace.Click += new System.EventHandler(this.butReplace_Click);
            // 
            // UserReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.butReplace);
            this.Controls.Add(this.butReplaceAll);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UserReplace";
            this.Size = new System.Drawing.Size(509, 27);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.butClose)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
