/*
 * Drives the main window through its menus, combos and grid, one test per job. Results are checked
 * in the bytes that saving writes back: player records through OptionFile.Record, team slots
 * through Members and Numbers, and the checksum through ChecksumOk. Main.Messages shows what the
 * window reported, as caption and text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// One test a job of JOBS.md, each from the main window's start on a generated option file.
/// </summary>
public class JobTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own generated file and
    /// never sees another test's saves.
    /// </summary>
    readonly string path = OptionFile.Make();
    /// <summary>
    /// Names a file in the option file's folder, for the player and team files the tests write or
    /// read.
    /// </summary>
    string Beside(string name) => Path.Combine(Path.GetDirectoryName(path), name);
    /// <summary>
    /// Saves through the menu, as a user would, and returns what landed on disk.
    /// </summary>
    byte[] Saved(Main main)
    {
        main.Click("saveOptionFileToolStripMenuItem");
        return File.ReadAllBytes(path);
    }

    [Fact]
    public void Start_fills_the_nationalities_from_the_database()
    {
        Main main = new Main();
        ComboBox nationality = main.Get<ComboBox>("cmbBSNationality");
        // The nationality list is filled at start even without an option file, and entry 56 must
        // also bring up a flag image.
        Assert.Equal(57, nationality.Items.Count);
        Assert.Equal("Austria", nationality.Text);
        nationality.SelectedIndex = 56;
        Assert.NotNull(main.Get<PictureBox>("picNationality").Image);
    }

    [Fact]
    public void Browse_opens_only_a_file_of_the_option_file_size()
    {
        // A 1000-byte file is not accepted, so the team list stays empty. Browsing to the real
        // file then lists 200 teams plus the free-player entry at index 200.
        File.WriteAllBytes(Beside("short.bin"), new byte[1000]);
        Main main = new Main(Beside("short.bin"));
        ComboBox teams = main.Get<ComboBox>("cmbTeams");
        Assert.Empty(teams.Items);
        main.Click("browseToolStripMenuItem", path);
        Assert.Equal(201, teams.Items.Count);
        Assert.Equal("TEAM 0", teams.Text);
        teams.SelectedIndex = 200;
        Assert.Equal("FREE PLAYERS", teams.Text);
    }

    [Fact]
    public void Picking_a_team_lists_its_members_or_the_free_players()
    {
        Main main = new Main(path);
        // In the generated file, team 57 holds players 1 to 5 and the first wears 10. Team 5 is
        // empty and still reports a total of 0.
        main.Team(57);
        Assert.Equal(new[] { "1", "2", "3", "4", "5" }, main.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        Assert.Equal(10, main.Grid.Rows[0].Cells[3].Value);
        Assert.Equal("TOTAL: 5 players", main.Get<Label>("lblResult").Text);
        main.Team(200);
        Assert.Equal(5000 - 37, main.Grid.Rows.Count);
        main.Team(5);
        Assert.Equal(0, main.Grid.Rows.Count);
        Assert.Equal("TOTAL: 0 players", main.Get<Label>("lblResult").Text);
    }

    [Fact]
    public void Picking_a_player_shows_it_in_the_editor()
    {
        // Records start at 0x400 and take 124 bytes each, so this is the second record: player id
        // 2, shown as row 1 of team 57.
        int r = 0x400 + 124;
        Main main = new Main(OptionFile.Make(f =>
        {
            // Each byte set here is read back by one of the editor assertions below. For example,
            // 85 and 95 in the first two abilities show as Orange and Red, while the untouched
            // third stays White.
            f[r + 0x34] = 5; f[r + 0x36] = 2; f[r + 0x38] = 3; f[r + 0x39] = 9; f[r + 0x3B] = 0x10; f[r + 0x3E] = 85; f[r + 0x3F] = 95;
        }));
        main.Team(57);
        main.Row(1);
        Assert.Equal("P2", main.Get<TextBox>("txtBSName").Text);
        Assert.Equal("Denmark", main.Get<ComboBox>("cmbBSNationality").Text);
        Assert.Equal("Both", main.Get<ComboBox>("cmbBSFavoriteSide").Text);
        Assert.Equal("SB", main.Get<ComboBox>("cmbBSRegistredPosition").Text);
        Assert.Equal("11", main.Get<ComboBox>("cmbPOSNumber").Text);
        Assert.Equal(new[] { true, true, true, false }, new[] { "chkPos0", "chkPos3L", "chkPos3R", "chkPos4R" }.Select(c => main.Get<CheckBox>(c).Checked));
        Assert.Equal(new[] { Color.Orange, Color.Red, Color.White }, new[] { "txtHab0", "txtHab1", "txtHab2" }.Select(t => main.Get<TextBox>(t).ForeColor));
        Assert.Equal(Color.Yellow, main.Get<CheckBox>("chkSpecial4").ForeColor);
    }

    [Fact]
    public void Save_player_writes_the_edits_and_the_number_with_the_checksum()
    {
        Main main = new Main(path);
        main.Team(57);
        main.Row(1);
        main.Get<TextBox>("txtBSName").Text = "Renamed";
        main.Get<NumericUpDown>("txtBSAge").Value = 30;
        main.Get<TextBox>("txtHab5").Text = "88";
        main.Get<CheckBox>("chkPos7R").Checked = true;
        main.Get<ComboBox>("cmbPOSNumber").Text = "77";
        // Save writes the player and its team number. The file must then carry a valid checksum,
        // and the grid row shows the new number at once.
        main.Save();
        byte[] file = File.ReadAllBytes(path);
        // Record takes a player id. Player 2's record holds the UTF-16 name in its first 32 bytes,
        // the age at 0x31, abilities from 0x3E and one position flag per bit of 0x39.
        byte[] record = OptionFile.Record(file, 2);
        Assert.Equal("Renamed", Encoding.Unicode.GetString(record, 0, 32).TrimEnd('\0'));
        Assert.Equal(new byte[] { 30, 88, 1 << 7 }, new[] { record[0x31], record[0x3E + 5], record[0x39] });
        Assert.Equal(77, OptionFile.Numbers(file, 57)[1]);
        Assert.True(OptionFile.ChecksumOk(file));
        Assert.Equal(77, main.Grid.Rows[1].Cells[3].Value);
        // Row 0 of the free players is player 6, so players outside any team are saved too.
        main.Team(200);
        main.Row(0);
        main.Get<TextBox>("txtBSName").Text = "Free";
        main.Save();
        Assert.Equal("Free", Encoding.Unicode.GetString(OptionFile.Record(File.ReadAllBytes(path), 6), 0, 32).TrimEnd('\0'));
        Assert.DoesNotContain(main.Messages, m => m.StartsWith("ERROR"));
    }

    [Fact]
    public void Save_player_with_a_number_that_is_not_one_writes_nothing()
    {
        byte[] before = File.ReadAllBytes(path);
        Main main = new Main(path);
        main.Team(57);
        main.Row(1);
        // Text that is not a number, or 300, which does not fit a one-byte number slot, must leave
        // the file untouched and log one error that names the player.
        main.Get<ComboBox>("cmbPOSNumber").Text = "x";
        main.Save();
        main.Get<ComboBox>("cmbPOSNumber").Text = "300";
        main.Save();
        Assert.Equal(new[] { "ERROR: P2 was NOT saved", "ERROR: P2 was NOT saved" }, main.Messages);
        Assert.Equal(before, File.ReadAllBytes(path));
        // A failed player save does not stop the option file from being saved afterwards.
        Saved(main);
        Assert.Equal(": Option File was Saved correctly", main.Messages.Last());
        // With nothing open, saving reports an error with an empty player name.
        Main empty = new Main();
        empty.Save();
        Assert.Equal(new[] { "ERROR:  was NOT saved" }, empty.Messages);
    }

    [Fact]
    public void Save_option_file_writes_everything_back_with_the_checksum()
    {
        byte[] before = File.ReadAllBytes(path);
        Main main = new Main(path);
        byte[] after = Saved(main);
        Assert.True(OptionFile.ChecksumOk(after));
        // Saving an unedited file may change only the four bytes at 264. The generated file has
        // them zero, so clearing them in the saved copy must give back the original exactly.
        Array.Clear(after, 264, 4);
        Assert.Equal(before, after);
        Assert.Equal(new[] { ": Option File was Saved correctly" }, main.Messages);
    }

    [Fact]
    public void Export_to_player_file_writes_the_record()
    {
        Main main = new Main(path);
        main.Team(57);
        main.Row(2);
        // The exported .Player file is exactly player 3's 124-byte record.
        main.Click("toPlayerFiToolStripMenuItem", Beside("three.Player"));
        Assert.Equal(OptionFile.Record(File.ReadAllBytes(path), 3), File.ReadAllBytes(Beside("three.Player")));
    }

    [Fact]
    public void Import_from_player_file_replaces_the_record_and_keeps_the_places()
    {
        // A bare record with only the name and bytes 0x31 and 0x70 set is imported into player 3's
        // row.
        byte[] record = new byte[124];
        Encoding.Unicode.GetBytes("Imported").CopyTo(record, 0);
        record[0x31] = 33;
        record[0x70] = 7;
        File.WriteAllBytes(Beside("in.Player"), record);
        Main main = new Main(path);
        main.Team(57);
        main.Row(2);
        main.Click("fromPlayerFileToolStripMenuItem", Beside("in.Player"));
        Assert.Equal("Imported", main.Grid.Rows[2].Cells[4].Value);
        main.Team(200);
        main.Row(0);
        main.Click("fromPlayerFileToolStripMenuItem", Beside("in.Player"));
        Assert.StartsWith("IMPORT", main.Messages.Last());
        byte[] file = Saved(main);
        // The imported bytes are stored as they are, and the import leaves team 57's member slots
        // alone.
        Assert.Equal(record, OptionFile.Record(file, 3));
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 0 }, OptionFile.Members(file, 57).Take(6));
    }

    [Fact]
    public void Import_from_editor_string_fills_the_player()
    {
        // An editor string is 82 comma-separated words. The words set here are traced into the
        // saved record below, and all the others are zero.
        string[] words = Enumerable.Repeat("0", 82).ToArray();
        words[0] = "Editor Man"; words[3] = "1"; words[14] = "180"; words[15] = "L"; words[16] = "R"; words[17] = "6"; words[18] = "7";
        words[19] = "91"; words[46] = "3"; words[52] = "1"; words[70] = "C"; words[71] = "2"; words[75] = "27"; words[76] = "75";
        words[77] = "Brazil"; words[78] = "9"; words[81] = "21";
        Main main = new Main(path);
        main.Team(57);
        main.Row(0);
        // An empty answer, which the input box gives on Cancel, imports and logs nothing. A
        // two-word string is refused with one error and leaves player 1 as P1.
        main.Click("fromPES6EditorStringToolStripMenuItem", "");
        main.Click("fromPES6EditorStringToolStripMenuItem", "Short,1");
        Assert.Equal("P1", main.Player(1).Nombre);
        Assert.StartsWith("ERROR", main.Messages.Single());
        main.Click("fromPES6EditorStringToolStripMenuItem", string.Join(",", words));
        Assert.Equal("Editor Man", main.Get<TextBox>("txtBSName").Text);
        Assert.Equal("Brazil", main.Get<ComboBox>("cmbBSNationality").Text);
        byte[] file = Saved(main);
        byte[] record = OptionFile.Record(file, 1);
        Assert.Equal("Editor Man", Encoding.ASCII.GetString(record, 0x20, 16).TrimEnd('\0'));
        // Words 75, 14 and 76 land at 0x31 to 0x33 as 27, 180 and 75. 0x34 gets 41, the id the
        // nationality lookup gives Brazil, and word 81 becomes number 21.
        Assert.Equal(new byte[] { 27, 180, 75, 41, 1, 1, 2, 0, 1 << 2, 0 }, record.Skip(0x31).Take(10));
        Assert.Equal(new byte[] { 1 << 5, 0, 0, 91 }, record.Skip(0x3B).Take(4));
        Assert.Equal(new byte[] { 3, 6, 7, 2 }, record.Skip(0x3E + 26).Take(4));
        Assert.Equal(21, OptionFile.Numbers(file, 57)[0]);
        main.Team(200);
        main.Row(0);
        main.Click("fromPES6EditorStringToolStripMenuItem", string.Join(",", words));
        Assert.Equal("Editor Man", main.Player(6).Nombre);
    }

    [Fact]
    public void Export_all_players_writes_a_team_file_and_the_player_files()
    {
        Main main = new Main(path);
        main.Team(57);
        main.Row(0);
        main.Click("allPlayersToFilesToolStripMenuItem", Beside("club.Team"));
        // The team file has one line per member: the number, then the player file named by player
        // id. Free players have no number, so their lines start with the semicolon.
        Assert.Equal(new[] { "10;1.Player", "11;2.Player", "12;3.Player", "13;4.Player", "14;5.Player" }, File.ReadAllLines(Beside("club.Team")));
        Assert.Equal(OptionFile.Record(File.ReadAllBytes(path), 4), File.ReadAllBytes(Beside("4.Player")));
        main.Team(200);
        main.Click("allPlayersToFilesToolStripMenuItem", Beside("free.Team"));
        Assert.Equal(";6.Player", File.ReadLines(Beside("free.Team")).First());
    }

    [Fact]
    public void Import_from_team_file_overwrites_the_listed_players_and_numbers()
    {
        byte[] a = new byte[124], b = new byte[124];
        a[0] = (byte)'A';
        b[0] = (byte)'B';
        File.WriteAllBytes(Beside("a.Player"), a);
        File.WriteAllBytes(Beside("b.Player"), b);
        // The two lines overwrite players 1 and 2 with their numbers 7 and 8, while the rest of
        // team 57 keeps 12, 13 and 14.
        File.WriteAllLines(Beside("two.Team"), new[] { "7;a.Player", "8;b.Player" });
        Main main = new Main(path);
        main.Team(57);
        main.Row(0);
        main.Click("fromTeamFileAndAllPlayerFilesToolStripMenuItem", Beside("two.Team"));
        byte[] file = Saved(main);
        Assert.Equal(a, OptionFile.Record(file, 1));
        Assert.Equal(b, OptionFile.Record(file, 2));
        Assert.Equal(new[] { 7, 8, 12, 13, 14 }, OptionFile.Numbers(file, 57).Take(5));
        main.Team(200);
        main.Click("fromTeamFileAndAllPlayerFilesToolStripMenuItem", Beside("two.Team"));
        Assert.Equal("IMPORT: FREE PLAYERS total players =2 have been imported correctly ", main.Messages.Last());
    }

    [Fact]
    public void Delete_takes_the_player_and_its_number_out_of_the_team()
    {
        Main main = new Main(path);
        main.Team(57);
        main.Row(1);
        // Deleting player 2 moves the later members up, so row 3 is then player 5, the last one.
        // Removing it moves the current row back to 2.
        main.Click("deleteToolStripMenuItem");
        Assert.Equal(4, main.Grid.Rows.Count);
        main.Row(3);
        main.Click("deleteToolStripMenuItem");
        Assert.Equal(3, main.Grid.Rows.Count);
        Assert.Equal(2, main.Grid.CurrentRow.Index);
        byte[] file = Saved(main);
        Assert.Equal(new[] { 1, 3, 4, 0 }, OptionFile.Members(file, 57).Take(4));
        // Numbers move with their members, and a freed slot holds member 0 with number 0xff.
        Assert.Equal(new[] { 10, 12, 13, 0xff }, OptionFile.Numbers(file, 57).Take(4));
        main.Team(200);
        // Delete leaves the free players as they are.
        main.Click("deleteToolStripMenuItem");
        Assert.Equal(5000 - 37, main.Grid.Rows.Count);
        main.Team(5);
        // OnMouseClick is protected, so reflection raises a right click on empty team 5's grid. No
        // context menu may open when there are no rows.
        typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
        Assert.False(main.Get<ContextMenuStrip>("contextMenuGridPlayer").Visible);
    }

    [Fact]
    public void Set_then_change_swaps_two_players_with_their_numbers()
    {
        Main main = new Main(path);
        main.Team(57);
        main.Row(0);
        main.Click("setPlayerToolStripMenuItem");
        main.Row(2);
        main.Click("changeToolStripMenuItem");
        byte[] file = Saved(main);
        // Set remembers row 0 and Change swaps it with row 2: players 1 and 3 trade slots and take
        // their numbers with them.
        Assert.Equal(new[] { 3, 2, 1, 4, 5 }, OptionFile.Members(file, 57).Take(5));
        Assert.Equal(new[] { 12, 11, 10, 13, 14 }, OptionFile.Numbers(file, 57).Take(5));
        // After a Set, showing another team leaves Change disabled. Among the free players, a swap
        // leaves the list order as it was.
        main.Click("setPlayerToolStripMenuItem");
        main.Team(58);
        Assert.False(main.Get<ToolStripMenuItem>("changeToolStripMenuItem").Enabled);
        main.Team(200);
        main.Click("setPlayerToolStripMenuItem");
        main.Row(1);
        main.Click("changeToolStripMenuItem");
        Assert.Equal("6", main.Grid.Rows[0].Cells[0].Value);
    }

    [Fact]
    public void Transferences_move_a_player_into_the_first_empty_slot_of_a_team_with_room()
    {
        Main main = new Main(path);
        main.Click("tranferencesToolStripMenuItem", (Action<Form>)(dialog =>
        {
            // Controls come in the order the dialog adds them: the from combo, then the to combo,
            // the from grid first, and >> as the only button.
            ComboBox[] teams = dialog.Controls.OfType<ComboBox>().ToArray();
            DataGridView from = dialog.Controls.OfType<DataGridView>().First();
            Button move = dialog.Controls.OfType<Button>().Single();
            teams[0].SelectedIndex = 57;
            from.CurrentCell = from.Rows[4].Cells[0];
            // Team 58 is full, so the first move only reports that. The second move goes to team
            // 1.
            teams[1].SelectedIndex = 58;
            move.PerformClick();
            teams[1].SelectedIndex = 1;
            move.PerformClick();
            dialog.Close();
        }));
        Assert.Equal(new[] { "TRANSFERENCES: TEAM 58 has no empty slot" }, main.Messages);
        Assert.Equal(1, main.Player(5).NationalTeamIndex);
        main.Team(57);
        Assert.Equal(4, main.Grid.Rows.Count);
        byte[] file = Saved(main);
        // Player 5 sits in team 1's first slot with number 14, team 57 has closed its gap, and
        // team 58 still has 32 members.
        Assert.Equal(new[] { 5, 0 }, OptionFile.Members(file, 1).Take(2));
        Assert.Equal(14, OptionFile.Numbers(file, 1)[0]);
        Assert.Equal(new[] { 1, 2, 3, 4, 0 }, OptionFile.Members(file, 57).Take(5));
        Assert.Equal(32, OptionFile.Members(file, 58).Count(id => id != 0));
    }

    [Fact]
    public void Transferences_open_empty_before_a_file_is_open()
    {
        int items = -1;
        Main main = new Main();
        main.Click("tranferencesToolStripMenuItem", (Action<Form>)(dialog =>
        {
            // The action runs while the dialog is open, and with no file loaded the two combos
            // together hold no items.
            items = dialog.Controls.OfType<ComboBox>().Sum(c => c.Items.Count);
            dialog.Close();
        }));
        Assert.Equal(0, items);
    }

    [Fact]
    public void Credits_open_and_close()
    {
        Main main = new Main();
        string shown = null;
        main.Click("creditsToolStripMenuItem", (Action<Form>)(dialog =>
        {
            shown = dialog.GetType().Name;
            // The AcceptButton is the Close button, so clicking it ends the modal dialog.
            dialog.AcceptButton.PerformClick();
        }));
        Assert.Equal("frmAbout", shown);
    }
}
