using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SylaTra;
using SylaTra.classes.general;
using SylaTra.classes.optionfile;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Writes option files to the layout of OPTIONFILE.md: every player record is zero but for its
/// name "P" + ID; national team 0 holds players 1-3 (numbers 1-3), club 57 players 1-5 (numbers
/// 10-14), club 58 is full with players 101-132 (numbers 1-32); the other teams are empty.
/// </summary>
static class OptionFile
{
    public const int Size = 1223404;

    public static string Make(Action<byte[]> change = null)
    {
        byte[] data = new byte[Size];
        for (int i = 0; i < 5000; i++)
            Encoding.Unicode.GetBytes("P" + (i + 1)).CopyTo(data, 0x400 + 124 * i);
        for (int t = 0; t < 200; t++)
        {
            Encoding.ASCII.GetBytes("TEAM " + t).CopyTo(data, 0xE0000 + 32 * t);
            for (int j = 0; j < 32; j++)
                data[0xE70C0 + 32 * t + j] = 0xff;
        }
        Team(data, 0, 1, 1, 3);
        Team(data, 57, 1, 10, 5);
        Team(data, 58, 101, 1, 32);
        change?.Invoke(data);
        string path = Path.Combine(Path.GetTempPath(), "sylatra-" + Guid.NewGuid().ToString("N"), "PES2008_EDIT01.bin");
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, data);
        return path;
    }

    static void Team(byte[] data, int team, int firstID, int firstNumber, int count)
    {
        for (int j = 0; j < count; j++)
        {
            BitConverter.GetBytes((ushort)(firstID + j)).CopyTo(data, 0xE2000 + 64 * team + 2 * j);
            data[0xE70C0 + 32 * team + j] = (byte)(firstNumber + j);
        }
    }

    public static byte[] Record(byte[] file, int playerID) => file.Skip(0x400 + 124 * (playerID - 1)).Take(124).ToArray();
    public static int[] Members(byte[] file, int team) => Enumerable.Range(0, 32).Select(j => (int)BitConverter.ToUInt16(file, 0xE2000 + 64 * team + 2 * j)).ToArray();
    public static int[] Numbers(byte[] file, int team) => file.Skip(0xE70C0 + 32 * team).Take(32).Select(b => (int)b).ToArray();

    public static bool ChecksumOk(byte[] file)
    {
        byte[] covered = file.Skip(256).ToArray();
        Array.Clear(covered, 8, 4);
        CRC32.Init();
        return CRC32.Crc32(covered).SequenceEqual(file.Skip(264).Take(4));
    }
}

/// <summary>
/// Drives the main window as a user does: menu items and buttons are clicked, and each modal
/// dialog they open is answered in turn by a timer: a file dialog or the Inputbox gets the next
/// string typed into its first text field and its OK/Open/Save button clicked, a form gets the
/// next Action, and a message box is closed and its text kept in Messages.
/// </summary>
class Main
{
    public readonly frmMain Form = new frmMain();
    public readonly List<string> Messages = new List<string>();

    static Main()
    {
        // The program reads its database beside its executable: here that is the test host.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElnoRia2008Editor.xml"),
            Path.Combine(Application.StartupPath, "ElnoRia2008Editor.xml"), true);
    }

    public Main(string optionFile = null)
    {
        Form.Show();
        if (optionFile != null) Click("browseToolStripMenuItem", optionFile);
    }

    public T Get<T>(string field) => (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    public DataGridView Grid => Get<DataGridView>("dgridPlayers");
    public ClsPlayerStats Player(int id) => Get<ClsPlayerStats[]>("players")[id - 1];

    public void Team(int index) => Get<ComboBox>("cmbTeams").SelectedIndex = index;
    public void Row(int row) => Grid.CurrentCell = Grid.Rows[row].Cells[3];
    public void Click(string item, params object[] answers) => Answer(() => Get<ToolStripItem>(item).PerformClick(), answers);
    public void Save() => Answer(() => Get<Button>("btnSavePlayer").PerformClick());

    public void Answer(Action act, params object[] answers)
    {
        Queue<object> queue = new Queue<object>(answers);
        HashSet<Form> answered = new HashSet<Form>();
        int ticks = 0;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
            if (++ticks > 100)
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
            if (dialog == null) return;
            answered.Add(dialog);
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                dialog.Close();
            }
            else if (queue.Peek() is Action<Form> action)
            {
                queue.Dequeue();
                dialog.BeginInvoke(action, dialog);
            }
            else
            {
                // Answered after this tick, so that the timer goes on while a dialog it opens runs.
                string text = (string)queue.Dequeue();
                dialog.BeginInvoke((Action)(() =>
                {
                    All(dialog).First(c => c is TextBox || (c as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                    All(dialog).OfType<Button>().First(b => new[] { "OK", "Open", "Save" }.Contains(b.Text.Replace("&", ""))).PerformClick();
                }));
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
        Assert.True(ticks <= 100, "a dialog was left open; messages: " + string.Join(" | ", Messages));
        Assert.Empty(queue);
    }

    static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
}
