/*
 * Shows a horizontal row of inventory icons from an "items" config value such as "key;rope,x2":
 * entries split on semicolons, each into a name and an optional label at the first comma.
 * SetConfigParameter fills the name and label arrays and grows the width; Start then makes one
 * sprite per item through the item factory, left to right.
 */
using System;
using UnityEngine;

// Displays a list of inventory item icons
public class ShowInventoryItemsPagelet : FContainerPagelet
{
  protected string[] itemNames;
  protected string[] itemLabels;

  /// <summary>
  /// Starts as the two side margins; each parsed item adds 128, so three items give 12 + 384 = 396.
  /// </summary>
  protected float naturalWidth = MARGIN * 2f;
  protected float naturalHeight = INVENTORY_ITEM_HEIGHT + MARGIN * 2f;

  protected static float INVENTORY_ITEM_WIDTH = 128f;
  protected static float INVENTORY_ITEM_HEIGHT = 128f;
  protected static float MARGIN = 6f;
  protected static char[] ITEM_SEPARATORS = new char[] {';'};
  protected static char[] ITEM_LABEL_SEPARATORS = new char[] {','};

  public ShowInventoryItemsPagelet() : base(UIConstants.STYLE)
  {
  }

  public override void SetConfigParameter(string name, string value)
  {
    base.SetConfigParameter(name, value);

    if ("items".Equals(name))
    {
      string[] itemsAndLabels = value.Split(ITEM_SEPARATORS);
      itemNames = new string[itemsAndLabels.Length];
      itemLabels = new string[itemsAndLabels.Length];
      for (int i = 0; i < itemsAndLabels.Length; i++)
      {
        string[] itemAndLabel = itemsAndLabels[i].Split(ITEM_LABEL_SEPARATORS);
        itemNames[i] = itemAndLabel[0];
        if (itemAndLabel.Length > 1)
        {
          // Text after a second comma is dropped.
          itemLabels[i] = itemAndLabel[1];
        }
        else
        {
          itemLabels[i] = string.Empty;
        }
        naturalWidth += INVENTORY_ITEM_WIDTH;
      }
    }
  }

  public override float GetWidth()
  {
    return naturalWidth;
  }

  public override float GetHeight()
  {
    return naturalHeight;
  }

  public override void Start()
  {
    EighthContinentInventoryItemFactory itemFactory = new EighthContinentInventoryItemFactory();
    // Centre of the first slot: left edge plus margin plus half a slot; with width 396 this is
    // -198 + 6 + 64 = -128.
    float x = (-naturalWidth * 0.5f) + MARGIN + (INVENTORY_ITEM_WIDTH * 0.5f);
    for (int i = 0; i < itemNames.Length; i++)
    {
      InventoryItem item = itemFactory.Create(itemNames[i]);
      // Names the factory cannot create get no sprite and do not advance x.
      if (item != null)
      {
        FSprite sprite = new FSprite(item.iconReference);
        sprite.x = x;
        sprite.y = 0;
        const float DESIRED_WIDTH = 120f;
        const float DESIRED_HEIGHT = 120f;
        float xScale = DESIRED_WIDTH / sprite.element.sourceSize.x;
        float yScale = DESIRED_HEIGHT / sprite.element.sourceSize.y;
        // The smaller scale fits the icon inside a 120 × 120 box without distortion, inside each
        // 128-wide slot.
        sprite.scale = Mathf.Min(xScale, yScale);
        AddChild(sprite);

        if (itemLabels[i].Length > 0)
        {
          FLabel label = new FLabel(UIConstants.OUTLINE_FONT_NAME, itemLabels[i]);
          // The label sits toward the lower right of its icon.
          label.x = x + 40f;
          label.y = -40f;
          label.scale = 0.8f;
          AddChild(label);
        }
        x += INVENTORY_ITEM_WIDTH;
      }
    }
  }

  public override void Stop()
  {
  }
}
