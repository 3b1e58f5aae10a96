/*
 * Loads the norm table and the goods list when the window opens, lets the user add or edit a good
 * or open the norm settings through modal dialogs, and saves both files after a dialog that ended
 * with OK. The handlers talk to the dialogs only through static Data fields: they set
 * Data.new_good, Readonly_state, Goods and Index_text before ShowDialog, and read Data.Group after
 * it returns. Load must run before any save, since save_files reads Data.final_result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Normy_pitaniya
{
    /// <summary>
    /// Main window: the list of goods with their groups. On Load it reads the norms from
    /// Data.path_to_csv into Data.final_result and the goods from Data.path_base. Its buttons open
    /// Form_dialogs for a new or the selected good, and Settings. After a dialog's OK both files
    /// are written back.
    /// </summary>
    public class Form_norms : Form
    {
        private IContainer components;
        private ListView listView_goods;
        private ColumnHeader columnHeader_goods;
        private ColumnHeader columnHeader_group;
        private Button button_add;
        private Button button_edit;
        private Button button_norms;

        public Form_norms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Line i of Normy.csv is row i of Data.final_result, as switched() numbers the rows, with
        /// the 3–7, 7–11 and 12–18 bands separated by ';'. Each line of norms.nrm is "name;group".
        /// </summary>
        private void Form_norms_Load(object sender, EventArgs e)
        {
            // A fresh array is allocated on each Load, with 28 rows of three bands; the middle
            // dimension has length one, so index 0 is the only one read or written here.
            Data.final_result = new double[28, 1, 3];
            // The file needs at least 28 lines of at least three numbers each, or Load throws;
            // lines after the 28th are ignored, and the next save drops them.
            string[] lines = File.ReadAllLines(Data.path_to_csv);
            for (int i = 0; i < 28; i++)
            {
                string[] values = lines[i].Split(';');
                for (int j = 0; j < 3; j++)
                {
                    // The invariant culture makes "1.5" parse as one and a half even under a
                    // decimal-comma culture, which matches what save_files writes.
                    Data.final_result[i, 0, j] = double.Parse(values[j], CultureInfo.InvariantCulture);
                }
            }

            foreach (string line in File.ReadAllLines(Data.path_base))
            {
                // The first field becomes the item text and the second its first subitem; edit and
                // save read SubItems[1], so each line needs both fields.
                listView_goods.Items.Add(new ListViewItem(line.Split(';')));
            }
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            Data.new_good = true;
            Data.Readonly_state = false;
            Data.Goods = "";
            // The same placeholder appears in the list for goods saved without a chosen group.
            Data.Index_text = "[нет]";
            new Form_dialogs().ShowDialog(this);
            // Form_dialogs sets Data.Group only on OK.
            if (Data.Group != null)
            {
                listView_goods.Items.Add(new ListViewItem(new[] { Data.Goods, Data.Group }));
                save_files();
            }
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
            if (listView_goods.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = listView_goods.SelectedItems[0];
            Data.new_good = false;
            Data.Readonly_state = true;
            Data.Goods = item.Text;
            // The good's current group is passed in through Index_text, in the same way that add
            // passes the placeholder.
            Data.Index_text = item.SubItems[1].Text;
            new Form_dialogs().ShowDialog(this);
            if (Data.Group != null)
            {
                item.SubItems[1].Text = Data.Group;
                save_files();
            }
        }

        private void button_norms_Click(object sender, EventArgs e)
        {
            new Settings().ShowDialog(this);
        }

        /// <summary>
        /// Writes Data.final_result and the goods list back in the formats that Load reads.
        /// </summary>
        private void save_files()
        {
            string[] norms = new string[28];
            for (int i = 0; i < 28; i++)
            {
                norms[i] = string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}",
                    Data.final_result[i, 0, 0], Data.final_result[i, 0, 1], Data.final_result[i, 0, 2]);
            }
            // All 28 rows are rewritten even after a change to the goods only, so any norms the
            // dialog put into Data.final_result reach the file; 4.5 is written as "4.5" in any
            // culture.
            File.WriteAllLines(Data.path_to_csv, norms);

            string[] goods = new string[listView_goods.Items.Count];
            for (int i = 0; i < goods.Length; i++)
            {
                goods[i] = listView_goods.Items[i].Text + ";" + listView_goods.Items[i].SubItems[1].Text;
            }
            File.WriteAllLines(Data.path_base, goods);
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
            this.listView_goods = new System.Windows.Forms.ListView();
            this.columnHeader_goods = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_group = new System.Windows.Forms.ColumnHeader();
            this.button_add = new System.Windows.Forms.Button();
            this.button_edit = new System.Windows.Forms.Button();
            this.button_norms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_goods
            // 
            this.listView_goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_goods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_goods,
            this.columnHeader_group});
            this.listView_goods.FullRowSelect = true;
            this.listView_goods.HideSelection = false;
            this.listView_goods.Location = new System.Drawing.Point(12, 12);
            this.listView_goods.MultiSelect = false;
            this.listView_goods.Name = "listView_goods";
            this.listView_goods.Size = new System.Drawing.Size(360, 300);
            this.listView_goods.TabIndex = 0;
            this.listView_goods.UseCompatibleStateImageBehavior = false;
            this.listView_goods.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_goods
            // 
            this.columnHeader_goods.Text = "Продукт";
            this.columnHeader_goods.Width = 140;
            // 
            // columnHeader_group
            // 
            this.columnHeader_group.Text = "Группа";
            this.columnHeader_group.Width = 200;
            // 
            // button_add
            // 
            this.button_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_add.Location = new System.Drawing.Point(12, 322);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 1;
            this.button_add.Text = "Добавить";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_edit
            // 
            this.button_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_edit.Location = new System.Drawing.Point(93, 322);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(75, 23);
            this.button_edit.TabIndex = 2;
            this.button_edit.Text = "Изменить";
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // button_norms
            // 
            this.button_norms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_norms.Location = new System.Drawing.Point(297, 322);
            this.button_norms.Name = "button_norms";
            this.button_norms.Size = new System.Drawing.Size(75, 23);
            this.button_norms.TabIndex = 3;
            this.button_norms.Text = "Нормы";
            this.button_norms.UseVisualStyleBackColor = true;
            this.button_norms.Click += new System.EventHandler(this.button_norms_Click);
            // 
            // Form_norms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 357);
            this.Controls.Add(this.button_norms);
            this.Controls.Add(this.button_edit);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.listView_goods);
            this.Name = "Form_norms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Нормы питания";
            this.Load += new System.EventHandler(this.Form_norms_Load);
            this.ResumeLayout(false);

        }
    }
}
