/*
 * Edits the three age-band norms of one product or product group, using static fields of Data as
 * both input and output. Before the dialog is shown, Data.Index_text names the group to select,
 * Data.Goods gives the product text and Data.Readonly_state decides whether that text can be
 * edited. Loading selects the group, fills the text and calls switched(). switched() resolves a
 * row of Data.final_result into Data.position and copies that row's three values into the
 * spinners. Changing the group runs switched() again, and OK writes the text, the group name and
 * the spinner values back into Data before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Normy_pitaniya
{
    /// <summary>
    /// Code outside the dialog can reach the selection through the public comboBox_group2 and can
    /// reload the spinners through the public switched().
    /// </summary>
    public class Form_dialogs : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components;
        private Button btn_ok;
        /// <summary>
        /// Public, so other code can read or change the selection; any change of the selected index
        /// raises SelectedIndexChanged and so runs switched() again.
        /// </summary>
        public ComboBox comboBox_group2;
        /// <summary>
        /// Holds the product name. Typing in it does not run switched() again, so under "[нет]" the
        /// row stays the one found for the text present at load or at the last group change.
        /// </summary>
        private TextBox textBox1;
        private Label label1;
        /// <summary>
        /// The three spinners accept 0 to 9999999 in steps of 0.1 and show one decimal. Setting a
        /// value outside that range makes the Value setter throw, and switched() catches that.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown3;
        private Label label2;
        private Label label3;
        private Label label4;

        /// <summary>
        /// Only builds the controls and wires the handlers. The Data fields are read later, in
        /// Form_dialogs_Load, so they must be set by the time the form is shown, not when it is
        /// constructed.
        /// </summary>
        public Form_dialogs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on a click and also on Enter, because the form's AcceptButton is btn_ok. Closing
        /// the dialog in any other way skips every write below, so Data.Goods and Data.final_result
        /// keep their old values and Data.Group stays null.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Data.Goods takes the text even when the box was read-only; in that case the same
            // name is written back unchanged.
            Data.Goods = textBox1.Text;  // Присваивание в Data значений из формы
            // Convert.ToString of a null SelectedItem returns an empty string. A load that matched
            // no group therefore hands back an empty Data.Group, unless the user picks a group
            // afterwards.
            Data.Group = Convert.ToString(comboBox_group2.SelectedItem);
            // Writes to the row that switched() last put in Data.position, and to none when it
            // matched nothing. The third index 0, 1, 2 is the 3–7, 7–11 and 12–18 band, in
            // spinner order top to bottom.
            if (Data.position >= 0)
            {
                // This dialog reads and writes only the slice of Data.final_result whose middle
                // index is 0. Each decimal spinner value is stored as a double.
                Data.final_result[Data.position, 0, 0] = Convert.ToDouble(numericUpDown1.Value);
                Data.final_result[Data.position, 0, 1] = Convert.ToDouble(numericUpDown2.Value);
                Data.final_result[Data.position, 0, 2] = Convert.ToDouble(numericUpDown3.Value);
            }
            // Close comes after all the writes, so the new Data values are already in place when
            // the form goes away.
            Close();
        }

        /// <summary>
        /// Runs when the dialog is first shown. The group is selected before the text is filled in,
        /// and switched() is then called once more, because of the order explained at the selection
        /// step below.
        /// </summary>
        private void Form_dialogs_Load(object sender, EventArgs e)
        {
            // Cleared here so that it stays null after any close that does not go through
            // btn_ok_Click.
            Data.Group = null;
            // ReadOnly and Enabled are set together, so a locked name can be neither edited nor
            // focused.
            textBox1.ReadOnly = Data.Readonly_state;
            textBox1.Enabled = !Data.Readonly_state;

            // The match against Data.Index_text is exact and case-sensitive. If nothing matches,
            // SelectedIndex stays -1, switched() sets Data.position to -1, the spinners keep their
            // default of zero, and OK writes no norms.
            for (int i = 0; i < comboBox_group2.Items.Count; i++)   // Поиск по ComboBox
            {
                // The items are strings, so ToString returns each name exactly as
                // InitializeComponent lists it.
                if (Data.Index_text == comboBox_group2.Items[i].ToString())
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, so switched() already
                    // runs here while textBox1 still holds its initial empty text. Under "[нет]"
                    // that finds no product and leaves Data.position at -1, which is why
                    // switched() is called again once the text has been set.
                    comboBox_group2.SelectedIndex = i;
                    break;
                }
            }

            textBox1.Text = Data.Goods;
            // This second call resolves "[нет]" products by their name. For a named group it
            // selects the same row again and reloads the same values.
            switched();
        }

        /// <summary>
        /// Fires both for user choices and for changes made in code, including the selection made
        /// in Form_dialogs_Load.
        /// </summary>
        private void comboBox_group2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change reloads the spinners from Data.final_result whenever the new choice
            // matches a row. Edits not yet saved with OK are then lost, because values are written
            // back only in btn_ok_Click.
            switched();
        }

        /// <summary>
        /// Maps the selected group to a row of Data.final_result, or under "[нет]" the product name
        /// in textBox1. It stores the row in Data.position and loads that row's three bands. Case
        /// labels must equal the combo items and product names character for character. An
        /// unmatched name sets Data.position to -1 and leaves the spinners as they were. Products
        /// use rows 0, 1, 2, 4, 7, 9, 11–13 and 20–26; groups use 3, 5, 6, 8, 10, 14–19 and 27. Each
        /// row belongs to exactly one entry because OK writes back at Data.position, and two
        /// entries sharing a row would share and overwrite each other's norms.
        /// </summary>
        public void switched()
        {
            // All conversions and spinner assignments share one try. A failure on any of them
            // skips the rest for that row and only shows a message, while Data.position keeps the
            // row already assigned to it.
            try
            {
                // The reset comes before any test, so both an empty selection and an unmatched
                // name end at -1, and btn_ok_Click then skips the norm write.
                Data.position = -1;
                // SelectedItem is null only when the load found no matching group, because the
                // DropDownList style lets the user pick only listed items.
                if (comboBox_group2.SelectedItem != null)
                {
                    // The cases follow the list order, not the row order.
                    switch (comboBox_group2.SelectedItem.ToString())
                    {
                        // Only items under "[nет]" are matched by product name. A product shown
                        // under a named group gets that group's row, and its own text is ignored.
                        case "[нет]":
                            // No trimming or case folding is done, so "Чай " with a trailing
                            // space, or "чай", finds no row.
                            switch (textBox1.Text)
                            {
                                case "Хлеб ржаной":
                                    Data.position = 0;
                                    // Each stored double becomes a decimal and is rounded to one
                                    // place with Math.Round's default to-even rule. For example,
                                    // 1.25 shows as 1.2 and 1.35 as 1.4, and a later OK stores
                                    // that rounded value.
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    // Convert.ToDecimal throws OverflowException for NaN, for
                                    // infinity and for magnitudes beyond the decimal range. The
                                    // catch below turns that into a message.
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Хлеб пшеничный":
                                    Data.position = 1;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Мука пшеничная":
                                    Data.position = 2;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Картофель":
                                    // Row 3 is not used here because it belongs to the group
                                    // "Крупы, бобовые, макаронные изделия". A product placed on
                                    // row 3 would share that group's norms and overwrite them.
                                    Data.position = 4;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Сок фрукт-ягодн":
                                    Data.position = 7;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Сахар песок":
                                    Data.position = 9;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;
                                    
                                case "Кофейн напиток":
                                    // Rows 11, 12 and 13 are consecutive products, and rows 14 to
                                    // 19 that follow all belong to named groups.
                                    Data.position = 11;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Какао":
                                    Data.position = 12;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Чай":
                                    Data.position = 13;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Сметана":
                                    // Product rows resume at 20 and run through 26 without gaps.
                                    Data.position = 20;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Сыр":
                                    Data.position = 21;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Масло сливочное":
                                    Data.position = 22;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Масло растительное":
                                    Data.position = 23;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Яйцо":
                                    Data.position = 24;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;

                                case "Дрожжи":
                                    Data.position = 25;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;
                                case "Соль":
                                    // Row 26 is the last product row; row 27 belongs to "Специи".
                                    Data.position = 26;
                                    numericUpDown1.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                                    numericUpDown2.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                                    numericUpDown3.Value =
                                        Math.Round(
                                            Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                                    break;
                            }
                            // A product name not listed above arrives here with Data.position -1.
                            break;

                        // A named group takes its row from the selection alone. Any product text
                        // under "Колбасные изделия", for example, maps to row 17.
                        case "Колбасные изделия":
                            Data.position = 17;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        // Row 10 lies between the product rows 9 and 11, which shows that product
                        // rows and group rows are interleaved.
                        case "Кондитерские изделия":
                            Data.position = 10;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Крупы, бобовые, макаронные изделия":
                            Data.position = 3;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Куры I категории":
                            Data.position = 15;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Молоко, кисломолочные продукты":
                            Data.position = 18;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Мясо I категории":
                            Data.position = 14;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Овощи и зелень":
                            Data.position = 5;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Рыба, сельдь":
                            Data.position = 16;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position , 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Специи":
                            // Row 27 is the highest index used. The 16 products and 12 groups
                            // together take every row from 0 to 27 exactly once, so a new entry
                            // would need a row beyond 27.
                            Data.position = 27;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Сухофрукты":
                            Data.position = 8;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Творог":
                            Data.position = 19;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;

                        case "Фрукты":
                            Data.position = 6;
                            numericUpDown1.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 0]), 1);
                            numericUpDown2.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 1]), 1);
                            numericUpDown3.Value =
                                Math.Round(
                                    Convert.ToDecimal(Data.final_result[Data.position, 0, 2]), 1);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // Shows only the exception text. Spinners assigned before the failure keep their
                // new values, and the later ones keep their previous values.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// The container is released only on the disposing path and only when it exists.
        /// base.Dispose then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items must list exactly the group names that switched() tests, with "[нет]"
        /// for single products. The DropDownList style means only those names can be chosen.
        /// textBox1 starts read-only, but Form_dialogs_Load resets that from Data.Readonly_state.
        /// The spinners get one decimal place, a 0.1 step and a maximum of 9999999, and their
        /// minimum stays at the control default of zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_ok = new System.Windows.Forms.Button();
            this.comboBox_group2 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(142, 150);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(70, 23);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "ОК";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // comboBox_group2
            // 
            this.comboBox_group2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_group2.FormattingEnabled = true;
            this.comboBox_group2.Items.AddRange(new object[] {
            "[нет]",
            "Колбасные изделия",
            "Кондитерские изделия",
            "Крупы, бобовые, макаронные изделия",
            "Куры I категории",
            "Молоко, кисломолочные продукты",
            "Мясо I категории",
            "Овощи и зелень",
            "Рыба, сельдь",
            "Специи",
            "Сухофрукты",
            "Творог",
            "Фрукты"});
            this.comboBox_group2.Location = new System.Drawing.Point(12, 35);
            this.comboBox_group2.Name = "comboBox_group2";
            this.comboBox_group2.Size = new System.Drawing.Size(200, 21);
            this.comboBox_group2.TabIndex = 2;
            this.comboBox_group2.SelectedIndexChanged += new System.EventHandler(this.comboBox_group2_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Норма";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 1;
            this.numericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown1.Location = new System.Drawing.Point(60, 63);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(58, 20);
            this.numericUpDown1.TabIndex = 5;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 1;
            this.numericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown2.Location = new System.Drawing.Point(60, 90);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(58, 20);
            this.numericUpDown2.TabIndex = 6;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 1;
            this.numericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown3.Location = new System.Drawing.Point(60, 116);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(58, 20);
            this.numericUpDown3.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "3 - 7 лет";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(124, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "7 - 11 лет";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "12 - 18 лет";
            // 
            // Form_dialogs
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 185);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown3);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox_group2);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_dialogs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Продукт";
            this.Load += new System.EventHandler(this.Form_dialogs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
