/*
 * Each view is built into a fresh _content container, while the frame and back button from
 * Pda.CreatePage stay for the page's whole life. _slot and _listPageIndex hold where the reader
 * is, so the back handler can pick its target and the Use handler can redraw in place. Use changes
 * the bookmark, refreshes the parent PDA's body and mind labels, saves to the continue slot, and
 * then redraws the item or the list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Inventory screen of the PDA. Lists the bookmark's slots with their counts, six to a page; a tap
/// on one shows that item with the actions it allows: Use (a consumable alters body and mind by its
/// effects and one is removed), Read (the scrapbook opens on its readable content) and Info (its
/// info text replaces the description). Back returns from an item to the list, and from the list
/// to the home screen.
/// </summary>
public class PdaInventoryPageSizedFContainer : SizedFContainer
{
    /// <summary>
    /// This also sets the row layout: rows sit 50 apart from y=120, so six rows run down to y=-130.
    /// </summary>
    protected const int ITEMS_PER_PAGE = 6;

    protected Pda parent;
    protected EighthContinentBookmark _bookmark;

    /// <summary>
    /// The list page is remembered so that going back from an item, or using up an item, returns to
    /// the same page.
    /// </summary>
    protected int _listPageIndex;
    // the slot shown, or null while listing
    protected InventorySlot _slot;
    protected FContainer _content;

    public PdaInventoryPageSizedFContainer(Pda parent, EighthContinentBookmark bookmark) : base()
    {
        this.parent = parent;
        _bookmark = bookmark;

        AddChild(Pda.CreatePage("Inventory", HandleBackButtonSignalRelease));
        ShowList(0);
    }

    public override float GetWidth()
    {
        return 320f;
    }

    public override float GetHeight()
    {
        return 440f;
    }

    /// <summary>
    /// Only _content is swapped, so the frame is not rebuilt. The new container is added last, so
    /// it draws over the frame.
    /// </summary>
    protected void ResetContent()
    {
        if(_content != null)
        {
            _content.RemoveFromContainer();
        }
        _content = new FContainer();
        AddChild(_content);
    }

    protected void ShowList(int listPageIndex)
    {
        List<InventorySlot> slots = _bookmark.GetInventory().GetSlotList();
        // This is a rounded-up division with a floor of one. For example, 7 slots give (7+5)/6 = 2
        // pages, and 0 slots give 0, raised to 1, so an empty inventory still shows "Page 1 / 1".
        int pageCount = System.Math.Max(1, (slots.Count + ITEMS_PER_PAGE - 1) / ITEMS_PER_PAGE);
        // This caps the page index after slots disappear. With 7 slots on the second page, using
        // up the seventh leaves 6 slots and 1 page, so index 1 drops to 0.
        _listPageIndex = System.Math.Min(listPageIndex, pageCount - 1);
        _slot = null;
        ResetContent();

        Pda.AddLabel(_content, "Page " + (_listPageIndex + 1) + " / " + pageCount, 0, 170, 0.9f);
        if(_listPageIndex > 0)
        {
            AddArrowButton("arrow_left", -140, delegate { ShowList(_listPageIndex - 1); });
        }
        if(_listPageIndex < pageCount - 1)
        {
            AddArrowButton("arrow_right", 140, delegate { ShowList(_listPageIndex + 1); });
        }

        for(int i = _listPageIndex * ITEMS_PER_PAGE; i < System.Math.Min(slots.Count, (_listPageIndex + 1) * ITEMS_PER_PAGE); i++)
        {
            InventorySlot slot = slots[i];
            // The row comes from the index within the page. For example, slot 8 is row 2, so y =
            // 120 - 100 = 20.
            float y = 120 - (i % ITEMS_PER_PAGE) * 50;
            // slot is declared inside the loop, so each button's delegate holds its own slot.
            Pda.AddButton(_content, "pda_half_button", slot.item.name + " x" + slot.itemCount, 0, y, delegate { ShowItem(slot, false); });
            FSprite iconSprite = new FSprite(slot.item.iconReference);
            iconSprite.x = -130;
            iconSprite.y = y;
            // The icon is scaled so that its longer side is 32 units.
            iconSprite.scale = 32f / Mathf.Max(iconSprite.element.sourceSize.x, iconSprite.element.sourceSize.y);
            _content.AddChild(iconSprite);
        }
    }

    protected void ShowItem(InventorySlot slot, bool showInfo)
    {
        _slot = slot;
        ResetContent();

        InventoryItem item = slot.item;
        Pda.AddLabel(_content, item.name + " x" + slot.itemCount, 0, 150, 1.2f);
        if(showInfo)
        {
            // The info browser takes the place of the description label in the same band of the
            // screen.
            PdaSinglePageBrowser infoBrowser = new PdaSinglePageBrowser(UIConstants.PDA_STYLE);
            infoBrowser.SetSize(320f, 160f, 0.05f, 0.05f, 0.05f, 0.05f);
            infoBrowser.y = 50;
            infoBrowser.SetContent(((TextAsset)Resources.Load(item.infoContentReference)).text, false);
            infoBrowser.UpdateLayout();
            _content.AddChild(infoBrowser);
        }
        else
        {
            Pda.AddLabel(_content, item.description, 0, 80, 0.9f);
        }

        // Action buttons stack down by 50 from -40 and appear only for actions the item allows, so
        // there are no gaps.
        float y = -40;
        if(item.isConsumable)
        {
            Pda.AddButton(_content, "pda_half_button", "Use", 0, y, HandleUseButtonSignalRelease);
            y -= 50;
        }
        if(item.isReadable)
        {
            Pda.AddButton(_content, "pda_half_button", "Read", 0, y, HandleReadButtonSignalRelease);
            y -= 50;
        }
        // Info is not offered while the info text is already shown.
        if(item.infoContentReference != null && !showInfo)
        {
            Pda.AddButton(_content, "pda_half_button", "Info", 0, y, delegate { ShowItem(_slot, true); });
        }
    }

    protected void AddArrowButton(string elementName, float x, System.Action<Button> handler)
    {
        Button arrowButton = new ChangeColorButton(elementName, UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
        arrowButton.x = x;
        arrowButton.y = 180;
        arrowButton.scale = 40f / arrowButton.backgroundSprite.element.sourceSize.y;
        arrowButton.SignalRelease += handler;
        _content.AddChild(arrowButton);
    }

    protected void HandleBackButtonSignalRelease(Button button)
    {
        if(_slot != null)
        {
            ShowList(_listPageIndex);
        }
        else
        {
            parent.ShowPage(PdaPageId.HOME);
        }
    }

    /// <summary>
    /// Applies the item's effects, removes one, then saves like a decryption attempt does. The item
    /// stays shown while its slot is left.
    /// </summary>
    protected void HandleUseButtonSignalRelease(Button button)
    {
        _bookmark.AlterCurrentBodyPoints(_slot.item.bodyPointEffect);
        _bookmark.AlterCurrentMindPoints(_slot.item.mindPointEffect);
        _bookmark.GetInventory().RemoveItem(_slot.item.id);
        parent.SetBody(_bookmark.GetCurrentBodyPoints(), _bookmark.GetMaxBodyPoints());
        parent.SetMind(_bookmark.GetCurrentMindPoints(), _bookmark.GetMaxMindPoints());

        // An index of -1 leaves nothing to save to, so the change is not written.
        if(Preferences.GetContinueBookmarkSlotIndex() != -1)
        {
            Preferences.SaveBookmarkSlot(_bookmark, Preferences.GetContinueBookmarkSlotIndex());
            Preferences.Commit();
        }

        // RemoveItem drops a slot whose count reaches zero, so membership of this slot object
        // shows whether any units remain in it.
        if(_bookmark.GetInventory().GetSlotList().Contains(_slot))
        {
            ShowItem(_slot, false);
        }
        else
        {
            ShowList(_listPageIndex);
        }
    }

    protected void HandleReadButtonSignalRelease(Button button)
    {
        // The content path is stored on the behaviour before the scrapbook dialog is shown.
        EighthContinentBehaviour.INSTANCE.scrapbookPageContentResourcePath = _slot.item.readableContentReference;
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.SCRAPBOOK);
    }
}
