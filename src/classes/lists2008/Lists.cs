namespace SylaTra.classes.lists2008
{
    /// <summary>
    /// The fixed value lists that the main window's combos show and the player record stores: a
    /// value's place in its list is the byte kept in the record.
    /// </summary>
    static class Lists
    {
        public static readonly string[] StrongerFoot = { "Right", "Left" };
        public static readonly string[] FavoriteSide = { "Left", "Right", "Both" };
        public static readonly string[] Injury = { "A", "B", "C" };
        // Registered positions, in the order of the position flags and the POS_1..POS_12 icons.
        public static readonly string[] Positions = { "GK", "SW", "CB", "SB", "WB", "DMF", "CMF", "SMF", "AMF", "WF", "SS", "CF" };
    }
}
