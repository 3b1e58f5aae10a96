/*
 * Small dialog for editing the shared text Data.norms_per_kids, shown under a caption taken from
 * Data.Group. Loading copies both values into the controls. OK copies the text back and closes,
 * while closing in any other way leaves Data.norms_per_kids as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Normy_pitaniya
{
    public class Settings : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label_groups;
        private TextBox textBox_norms;
        private Button button_ok;

        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            label_groups.Text = Data.Group;
            textBox_norms.Text = Data.norms_per_kids;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The text is stored exactly as typed, with no parsing or check.
            Data.norms_per_kids = textBox_norms.Text;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_groups = new System.Windows.Forms.Label();
            this.textBox_norms = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_groups
            // 
            this.label_groups.AutoSize = true;
            this.label_groups.Location = new System.Drawing.Point(12, 9);
            this.label_groups.Name = "label_groups";
            this.label_groups.Size = new System.Drawing.Size(35, 13);
            this.label_groups.TabIndex = 0;
            this.label_groups.Text = "label1";
            // 
            // textBox_norms
            // 
            this.textBox_norms.Location = new System.Drawing.Point(12, 25);
            this.textBox_norms.Name = "textBox_norms";
            this.textBox_norms.Size = new System.Drawing.Size(100, 20);
            this.textBox_norms.TabIndex = 1;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(119, 25);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(57, 23);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // Settings
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(188, 72);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.textBox_norms);
            this.Controls.Add(this.label_groups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Нормы";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
