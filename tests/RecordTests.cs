/*
 * Checks, without the window, the byte-level rules the jobs rely on: the CRC-32 routine, the
 * 124-byte player record as ClsPlayerStats reads and writes it, the 32 member and number slots of
 * a ClsTeam, and the nationality lookup.
 */
using System.Linq;
using System.Text;
using SylaTra.classes.general;
using SylaTra.classes.optionfile;
using Xunit;

/// <summary>
/// The rules under the jobs: the checksum, the player record's fields and the team's slots.
/// </summary>
public class RecordTests
{
    [Fact]
    public void Crc32_is_the_standard_checksum_least_significant_byte_first()
    {
        // Init is called before Crc32. 0xCBF43926 is the standard check value for "123456789", and
        // here it is stored low byte first.
        CRC32.Init();
        Assert.Equal(new byte[] { 0x26, 0x39, 0xF4, 0xCB }, CRC32.Crc32(Encoding.ASCII.GetBytes("123456789")));
    }

    [Fact]
    public void A_player_record_reads_and_writes_back_every_field()
    {
        byte[] file = new byte[0x400 + 124 * 2];
        // Every byte gets a different value, from 200 down to 77, so a field read from or written
        // to the wrong offset breaks the round trip.
        byte[] record = Enumerable.Range(0, 124).Select(i => (byte)(200 - i)).ToArray();
        Encoding.Unicode.GetBytes("Sixteen chars ab").CopyTo(record, 0);
        Encoding.ASCII.GetBytes("BACK").CopyTo(record, 0x20);
        new byte[16 - 4].CopyTo(record, 0x24);
        // The values 1, 2, 2 and 11 in bytes 0x35 to 0x38 read as Left, Both, C and CF.
        new byte[] { 1, 2, 2, 11 }.CopyTo(record, 0x35);
        record[0x3A] = 0x0F;
        record[0x3D] = 0x7F;
        // Placed as the second record after the first 0x400 bytes, it reads as player id 2, and
        // update with no edits must rebuild it exactly.
        record.CopyTo(file, 0x400 + 124);

        ClsPlayerStats player = new ClsPlayerStats(file, 1);
        Assert.Equal(2, player.PlayerID);
        Assert.Equal(new[] { "Sixteen chars ab", "BACK", "Left", "Both", "C", "CF" },
            new[] { player.Nombre, player.Camiseta, player.StrongerFoot, player.FavoriteSide, player.Injury, player.PositionRegistred });
        Assert.Equal(new[] { record[0x3E], record[0x3E + 28] }, new[] { (byte)player.abilities[0], (byte)player.abilities[28] });
        player.update();
        Assert.Equal(record, player.binary);

        player.Nombre = "A name longer than sixteen";
        player.positions[0] = false;
        player.update();
        // Names are cut to 16 characters, which is 32 bytes of UTF-16. Clearing positions[0]
        // changes only bit 0 of 0x39.
        Assert.Equal("A name longer th", Encoding.Unicode.GetString(player.binary, 0, 32));
        Assert.Equal(record[0x39] & 0xFE, player.binary[0x39]);
        player.SaveInBuffer(file, 1);
        Assert.Equal(player.binary, file.Skip(0x400 + 124).ToArray());
    }

    [Fact]
    public void A_team_moves_its_numbers_with_its_members_and_saves_without_update()
    {
        byte[] file = new byte[OptionFile.Size];
        for (int j = 0; j < 32; j++)
        {
            // For team 3, each member id is two little-endian bytes from 0xE2000 + 64 * 3, so j +
            // 1 in the low byte and 1 in the high byte give 257 to 288. Each number is one byte
            // from 0xE70C0 + 32 * 3, giving 50 to 81.
            file[0xE2000 + 64 * 3 + 2 * j] = (byte)(j + 1);
            file[0xE2000 + 64 * 3 + 2 * j + 1] = 1;
            file[0xE70C0 + 32 * 3 + j] = (byte)(j + 50);
        }
        ClsTeam team = new ClsTeam(file, 3);
        team.excludeFromTeam(256 + 32);
        team.excludeFromTeam(256 + 1);
        // With 288 and 257 removed, the members start 258, 259, 260. Swapping 258 and 260 gives
        // 260, 259, 258, 261, with the numbers following as 53, 52, 51, 54.
        team.changePlayersLocations(256 + 2, 256 + 4);
        Assert.Equal(new[] { 256 + 4, 256 + 3, 256 + 2, 256 + 5 }, team.Members.Take(4));
        Assert.Equal(new[] { 53, 52, 51, 54 }, team.Numbers.Take(4));
        Assert.Equal(new[] { 0, 0 }, team.Members.Skip(30));
        Assert.Equal(new[] { 0xff, 0xff }, team.Numbers.Skip(30));

        // No update call comes first, yet the saved bytes already show member 260 as 4, 1 and
        // number 53.
        team.SaveAllBuffers(file, 3);
        Assert.Equal(new byte[] { 4, 1, 3, 1 }, file.Skip(0xE2000 + 64 * 3).Take(4));
        Assert.Equal(new byte[] { 53, 52 }, file.Skip(0xE70C0 + 32 * 3).Take(2));
    }

    [Fact]
    public void A_nationality_is_found_by_country_name_in_the_database()
    {
        // 41, the id found for Brazil, is the byte the editor-string import stores at 0x34. A name
        // that is not found gives -1.
        new Main();
        Assert.Equal(41, General.getNationalityID("Brazil"));
        Assert.Equal(-1, General.getNationalityID("Atlantis"));
    }
}
