/*
 * Runs the real main window and its modal dialogs under xUnit, then checks the goods list,
 * Data.final_result and the two data files. Each test object saves both files and the culture in
 * its field initializers, switches to a comma culture in the constructor and restores everything
 * in Dispose. A test edits the files with set_row or AppendAllLines first, then calls open, which
 * runs Load, and then click, whose callback answers the dialog the button opens.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Data is static and shared by every form, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Normy_pitaniya.Tests
{
    /// <summary>
    /// Drives the real forms as Form_norms joins them, on the data files beside the exe. Each test
    /// puts back the files, the culture and the main window when it ends.
    /// </summary>
    public class Form_norms_tests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these copies hold the files and
        /// the culture as they were before the test changed anything.
        /// </summary>
        private readonly string[] csv = File.ReadAllLines(Data.path_to_csv);
        private readonly string[] goods = File.ReadAllLines(Data.path_base);
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private Form_norms form;

        public Form_norms_tests()
        {
            // A decimal comma, so that a read or write in the current culture would show.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            // These are cleared because Data is static; otherwise a value left by an earlier
            // test's OK would carry over into this one.
            Data.Group = null;
            Data.norms_per_kids = null;
        }

        public void Dispose()
        {
            form?.Dispose();
            File.WriteAllLines(Data.path_to_csv, csv);
            File.WriteAllLines(Data.path_base, goods);
            Thread.CurrentThread.CurrentCulture = culture;
        }

        private static void set_row(int row, string line)
        {
            // Rewrites one line in place; it only affects the window if called before open, since
            // the files are read only in Load.
            string[] lines = File.ReadAllLines(Data.path_to_csv);
            lines[row] = line;
            File.WriteAllLines(Data.path_to_csv, lines);
        }

        private static double[] row(int i)
        {
            return new[] { Data.final_result[i, 0, 0], Data.final_result[i, 0, 1], Data.final_result[i, 0, 2] };
        }

        private static T find<T>(Control parent, string name) where T : Control
        {
            // Nested controls are searched too; Single throws when the name matches no control or
            // more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static decimal[] spinners(Form dialog)
        {
            // The spinners are returned as numericUpDown1 to numericUpDown3, in that order, and
            // the tests compare them with bands 0 to 2 of a row.
            return Enumerable.Range(1, 3).Select(n => find<NumericUpDown>(dialog, "numericUpDown" + n).Value).ToArray();
        }

        private ListView list
        {
            get { return find<ListView>(form, "listView_goods"); }
        }

        private void open()
        {
            form = new Form_norms();
            // Show is used rather than ShowDialog, so the test keeps running; showing raises Load,
            // which fills Data.final_result and the list.
            form.Show();
        }

        /// <summary>
        /// Clicks a button of the main window. A timer inside the modal loop of the dialog that
        /// opens hands it to answer once; an error there closes the dialog and fails the test.
        /// </summary>
        private void click(string button, Action<Form> answer)
        {
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Ticks run inside the modal message loop of ShowDialog, so the dialog is found
                // while the click is still blocked.
                timer.Tick += (sender, e) =>
                {
                    // Any open form other than the main window is taken as the dialog; until one
                    // is shown the tick does nothing and the timer keeps going.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog == null)
                    {
                        return;
                    }
                    // The timer is stopped before answering, so the callback runs only once even
                    // if it lets the message loop tick again.
                    timer.Stop();
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception exception)
                    {
                        error = exception;
                        // Closing ends the modal loop, so PerformClick returns and the error can
                        // be rethrown below instead of leaving the test hanging.
                        dialog.Close();
                    }
                };
                timer.Start();
                // When the handler opens no dialog, as with nothing selected, PerformClick returns
                // without pumping messages and the timer is disposed before it ever ticks, so
                // answer never runs.
                find<Button>(form, button).PerformClick();
            }
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// This works only on a Form_dialogs, as the cast shows; the group is picked by its exact
        /// text in comboBox_group2.
        /// </summary>
        private static void choose(Form dialog, string group)
        {
            ((Form_dialogs)dialog).comboBox_group2.SelectedItem = group;
        }

        private static void ok(Form dialog)
        {
            find<Button>(dialog, "btn_ok").PerformClick();
        }

        [Fact]
        public void Start_loads_goods_and_norms()
        {
            set_row(27, "1.5;2;3.25");
            open();

            Assert.Equal(28, Data.final_result.GetLength(0));
            // Row 27 is the last of the 28; reading "1.5" correctly under the comma culture shows
            // that Load parses with the invariant culture.
            Assert.Equal(new[] { 1.5, 2, 3.25 }, row(27));
            // The shipped goods file has 16 lines, and the last one is a good with the placeholder
            // group.
            Assert.Equal(16, list.Items.Count);
            Assert.Equal("Соль", list.Items[15].Text);
            Assert.Equal("[нет]", list.Items[15].SubItems[1].Text);
        }

        [Fact]
        public void Edit_product_shows_and_writes_its_row()
        {
            set_row(0, "1.5;2;3");
            open();
            list.Items[0].Selected = true;
            decimal[] shown = null;
            click("button_edit", dialog =>
            {
                shown = spinners(dialog);
                // The second spinner maps to band 1 of the row, so 1.5;2;3 becomes 1.5;4.5;3,
                // written with points despite the comma culture.
                find<NumericUpDown>(dialog, "numericUpDown2").Value = 4.5m;
                ok(dialog);
            });

            Assert.Equal(new[] { 1.5m, 2m, 3m }, shown);
            Assert.Equal(new[] { 1.5, 4.5, 3 }, row(0));
            Assert.Equal("1.5;4.5;3", File.ReadAllLines(Data.path_to_csv)[0]);
        }

        [Fact]
        public void Edit_good_in_group_loads_group_rows_and_moves_it()
        {
            set_row(6, "6;6;6");
            set_row(5, "5;5;5");
            // The line is appended after the 16 shipped goods, so the new good is item 16.
            File.AppendAllLines(Data.path_base, new[] { "Яблоко;Фрукты" });
            open();
            list.Items[16].Selected = true;
            decimal[] fruit = null, vegetables = null;
            click("button_edit", dialog =>
            {
                fruit = spinners(dialog);
                // Changing the group in the open dialog reloads the spinners: the fruit group
                // shows row 6 and the vegetable group shows row 5.
                choose(dialog, "Овощи и зелень");
                vegetables = spinners(dialog);
                ok(dialog);
            });

            Assert.Equal(new[] { 6m, 6m, 6m }, fruit);
            Assert.Equal(new[] { 5m, 5m, 5m }, vegetables);
            Assert.Equal("Овощи и зелень", list.Items[16].SubItems[1].Text);
            Assert.Equal("Яблоко;Овощи и зелень", File.ReadAllLines(Data.path_base)[16]);
        }

        [Fact]
        public void Add_puts_new_good_in_list_and_file()
        {
            open();
            click("button_add", dialog =>
            {
                find<TextBox>(dialog, "textBox1").Text = "Груша";
                choose(dialog, "Фрукты");
                ok(dialog);
            });

            Assert.Equal("Груша", list.Items[16].Text);
            Assert.Equal("Фрукты", list.Items[16].SubItems[1].Text);
            Assert.Equal("Груша;Фрукты", File.ReadAllLines(Data.path_base)[16]);
        }

        [Fact]
        public void Norms_shows_group_and_keeps_typed_text()
        {
            Data.Group = "Фрукты";
            Data.norms_per_kids = "100";
            open();
            string group = null, text = null;
            click("button_norms", dialog =>
            {
                group = find<Label>(dialog, "label_groups").Text;
                TextBox box = find<TextBox>(dialog, "textBox_norms");
                text = box.Text;
                box.Text = "200";
                find<Button>(dialog, "button_ok").PerformClick();
            });

            Assert.Equal("Фрукты", group);
            Assert.Equal("100", text);
            Assert.Equal("200", Data.norms_per_kids);
        }

        [Fact]
        public void Closing_a_dialog_without_ok_changes_nothing()
        {
            set_row(0, "1.5;2;3");
            string[] norms = File.ReadAllLines(Data.path_to_csv);
            Data.norms_per_kids = "100";
            open();
            // Data.Group is still null from the constructor, so after a plain Close each handler
            // skips its update and save.
            click("button_add", dialog =>
            {
                find<TextBox>(dialog, "textBox1").Text = "Груша";
                dialog.Close();
            });
            list.Items[0].Selected = true;
            click("button_edit", dialog =>
            {
                find<NumericUpDown>(dialog, "numericUpDown1").Value = 9;
                dialog.Close();
            });
            click("button_norms", dialog =>
            {
                find<TextBox>(dialog, "textBox_norms").Text = "200";
                dialog.Close();
            });

            Assert.Equal(16, list.Items.Count);
            Assert.Equal(new[] { 1.5, 2, 3 }, row(0));
            Assert.Equal(norms, File.ReadAllLines(Data.path_to_csv));
            Assert.Equal(goods, File.ReadAllLines(Data.path_base));
            Assert.Equal("100", Data.norms_per_kids);
        }

        /// <summary>
        /// A group or product name that switched() does not know has no row: OK keeps its group
        /// but writes no norms, not even into the row opened before.
        /// </summary>
        [Fact]
        public void Unknown_group_or_product_leaves_spinners_at_zero_and_writes_no_row()
        {
            set_row(0, "1.5;2;3");
            // The lower-case group differs from the known name only by case, which is enough for
            // it to have no row.
            File.AppendAllLines(Data.path_base, new[] { "Яблоко;фрукты" });
            open();
            list.Items[0].Selected = true;
            // ok itself serves as the answer, so the good in row 0 is opened and confirmed
            // unchanged before the unknown ones are opened.
            click("button_edit", ok);
            list.Items[16].Selected = true;
            decimal[] shown = null;
            click("button_edit", dialog =>
            {
                shown = spinners(dialog);
                ok(dialog);
            });
            click("button_add", dialog =>
            {
                find<TextBox>(dialog, "textBox1").Text = "Груша";
                find<NumericUpDown>(dialog, "numericUpDown1").Value = 9;
                ok(dialog);
            });

            Assert.Equal(new[] { 0m, 0m, 0m }, shown);
            // With no group chosen, the new good is saved with the placeholder as item 17, after
            // the appended one.
            Assert.Equal("Груша;[нет]", File.ReadAllLines(Data.path_base)[17]);
            Assert.Equal(new[] { 1.5, 2, 3 }, row(0));
            Assert.Equal(csv.Skip(1), File.ReadAllLines(Data.path_to_csv).Skip(1));
        }

        [Fact]
        public void Edit_with_nothing_selected_does_nothing()
        {
            open();
            // This marker value survives the click only if the handler returned before assigning
            // Data.Goods.
            Data.Goods = "-";
            bool opened = false;
            click("button_edit", dialog =>
            {
                opened = true;
                dialog.Close();
            });

            Assert.False(opened);
            Assert.Equal("-", Data.Goods);
        }
    }
}
