/*
 * Builds a window where each click appends one numbered row to a details list from a kind, a
 * position, a, L, h and a slab name. Clicks go to Dobavi: the "греда" kind is passed to a Greda
 * object, whose getK and getB results fill the last two columns, while every other kind gets a
 * text-only row. The bottom-formwork checkbox starts from the application setting I1, writes back
 * to it on every change, and the settings are saved when the form closes.
 */
using System;
using System.Windows.Forms;
using GALMEZA.Properties;
namespace GALMEZA
{
    class Form1 : Form
    {
        public ListView table = new ListView();
        public ComboBox kind = new ComboBox();
        public TextBox poz = new TextBox(), a = new TextBox(), L = new TextBox(), h = new TextBox(), pole = new TextBox();
        public Button add = new Button();
        public CheckBox i1 = new CheckBox();
        public ErrorProvider err = new ErrorProvider();
        public Form1()
        {
            Text = "GALMEZA";
            Width = 1000;
            table.View = View.Details;
            table.Dock = DockStyle.Fill;
            foreach (string c in new[] { "№", "Позиция", "Описание", "Кофраж, m2", "Бетон, m3" })
                table.Columns.Add(c, 150);
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.Dock = DockStyle.Top;
            row.AutoSize = true;
            kind.DropDownStyle = ComboBoxStyle.DropDownList;
            kind.Items.AddRange(new[] { "греда", "плоча", "поле", "наклонена плоча" });
            kind.SelectedIndex = 0;
            row.Controls.Add(kind);
            string[] names = { "Позиция", "a", "L", "h", "Поле" };
            TextBox[] boxes = { poz, a, L, h, pole };
            for (int i = 0; i < boxes.Length; i++)
            {
                row.Controls.Add(new Label { Text = names[i], AutoSize = true });
                boxes[i].Width = 60;
                row.Controls.Add(boxes[i]);
            }
            add.Text = "Добави";
            add.Click += Dobavi;
            row.Controls.Add(add);
            i1.Text = "Кофраж на дъното на гредите";
            i1.AutoSize = true;
            i1.Checked = Settings.Default.I1;
            // Changing the checkbox updates the setting in memory; it is written to disk only by
            // Save in the FormClosed handler.
            i1.CheckedChanged += (s, e) => Settings.Default.I1 = i1.Checked;
            row.Controls.Add(i1);
            // The Fill table is added before the Top row so the row takes the top edge and the
            // table fills the rest.
            Controls.Add(table);
            Controls.Add(row);
            FormClosed += (s, e) => Settings.Default.Save();
        }
        void Dobavi(object sender, EventArgs e)
        {
            // Clearing first means a message left by an earlier failed click disappears once input
            // parses.
            err.SetError(add, "");
            try
            {
                // Numbers count existing rows, so 2 existing rows give "3".
                string n = (table.Items.Count + 1).ToString();
                if (kind.Text == "греда")
                {
                    Greda g = new Greda();
                    g.N = poz.Text;
                    g.Opisanie = "СБ греда";
                    // A bad a, L or h throws here, before setPole runs or any row is added.
                    g.set(double.Parse(a.Text), double.Parse(L.Text), double.Parse(h.Text), 0);
                    g.pole = pole.Text;
                    // setPole receives the whole table, so the result can depend on rows already
                    // entered.
                    g.setPole(table);
                    table.Items.Add(new ListViewItem(new[] { n, g.N, g.Opisanie, g.getK(), g.getB() }));
                }
                else
                {
                    // Only three cells are filled, leaving the formwork and concrete columns
                    // empty; the description ends in "h=" plus the number.
                    table.Items.Add(new ListViewItem(new[] { n, poz.Text, "СБ " + kind.Text + " h=" + double.Parse(h.Text) }));
                }
            }
            catch (FormatException)
            {
                // Only FormatException is caught, so any other exception escapes the click
                // handler.
                err.SetError(add, "Невалидно число");
            }
        }
    }
}
