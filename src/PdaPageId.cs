/// <summary>
/// Lists the PDA pages (home, inventory, card deck, journal pages and diary), plus NONE.
/// </summary>
public enum PdaPageId
{
    NONE,
    HOME,
    INVENTORY,
    COMBAT_CARD_DECK,
    JOURNAL_CONTENTS,
    JOURNAL_1,
    JOURNAL_2,
    DIARY,
}
