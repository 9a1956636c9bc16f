/*
 * Builds one tile of the scavenge board as a display container whose type name is a key into a
 * static table of per-type data: the class to instantiate, a sprite name and a sound path.
 * GetBoardPiece looks up that entry, creates the named class by reflection and calls Init. Init
 * gives the piece an empty depiction container and, for special or winning pieces, extra effect
 * sprites. The owner must call Update every frame to animate those effects. The isSelected setter
 * adds or removes a highlight sprite behind everything else. The static constructor fills the
 * table and the shared animations before any member is first used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// A piece on the Scavenge board
public class ScavengeBoardPiece : FContainer
{
    // Dictionary that lists FSprite names for all the piece types
    public static Dictionary<string, ScavengeBoardPieceTypeData> TYPE_DATA_DICTIONARY;

    // Static animation for animated scavenge boards pieces
    protected static FSpriteAnimation SPARKLE_ANIMATION;
    /// <summary>
    /// A single animation object shared by every special piece. Each piece wraps it in its own
    /// animator in Init, so pieces advance through it separately.
    /// </summary>
    protected static FSpriteAnimation TWINKLE_ANIMATION;
    
	// The name of this type
	protected string _typeName;
	
	// Is this piece currently selected
	protected bool  _isSelected  = false;
    
    // Is this piece a 'special' piece
    protected bool  _isSpecial  = false;
		
	// Is this piece a 'winning' piece
    protected bool _isWinning   = false;
	
	// FSprite used to highlight this piece when selected
	protected FSprite selectedSprite = null;
	
	// The graphics depicting this piece
	protected FContainer _depictionContainer;

    // The twinkle effect (for 'special' pieces)
    protected FSprite  twinkleEffectSprite;
    /// <summary>
    /// Created only in Init when the piece is special; Update treats a null animator as "no
    /// twinkle".
    /// </summary>
    protected FSpriteAnimator twinkleEffectAnimator;

    // The winner effect animations (upper and lower sparkle)
    protected FSprite  sparkleEffectSpriteUpper;
    /// <summary>
    /// Both sparkle sprites are set only for winning pieces and stay null otherwise, which Update
    /// relies on to skip the sparkle spin.
    /// </summary>
    protected FSprite  sparkleEffectSpriteLower;
    
	
	// Data initalisation
	 static ScavengeBoardPiece()
     {
		 // Add a new ScavengeBoardPieceData to describe each type of ScavengeBoardPiece
		 TYPE_DATA_DICTIONARY = new Dictionary<string, ScavengeBoardPieceTypeData>();
	
		 // The key must equal the first constructor argument so lookups and the stored typeName
		 // agree. The sprite name can differ from the key (Sturdy_Gloves uses "gloves").
		 // Dictionary.Add throws on a duplicate key, which would make this static constructor fail
		 // and the class unusable.
		 TYPE_DATA_DICTIONARY.Add("Rubble",              new ScavengeBoardPieceTypeData("Rubble",              "SpriteScavengeBoardPiece", "rubble",              "sounds/scavenge/impact_rock_on_rubble_001"));
		 TYPE_DATA_DICTIONARY.Add("Brick",               new ScavengeBoardPieceTypeData("Brick",               "SpriteScavengeBoardPiece", "brick",               "sounds/scavenge/brick_impact_ground"));
		 TYPE_DATA_DICTIONARY.Add("Weeds",               new ScavengeBoardPieceTypeData("Weeds",               "SpriteScavengeBoardPiece", "weeds",               "sounds/scavenge/grass_rip_tear_002"));
	     TYPE_DATA_DICTIONARY.Add("Rags",                new ScavengeBoardPieceTypeData("Rags",                "SpriteScavengeBoardPiece", "rags",                "sounds/scavenge/cloth_flap_single"));
	     TYPE_DATA_DICTIONARY.Add("Wood",                new ScavengeBoardPieceTypeData("Wood",                "SpriteScavengeBoardPiece", "wood",                "sounds/scavenge/2x6_plank_of_wood_being_dropped"));
	     TYPE_DATA_DICTIONARY.Add("Pots",                new ScavengeBoardPieceTypeData("Pots",                "SpriteScavengeBoardPiece", "pots",                "sounds/scavenge/impact_rock_on_rubble_003"));
	     TYPE_DATA_DICTIONARY.Add("Rubbish",             new ScavengeBoardPieceTypeData("Rubbish",             "SpriteScavengeBoardPiece", "rubbish",             "sounds/scavenge/box_trash_impact_03"));
	     TYPE_DATA_DICTIONARY.Add("Bottles",             new ScavengeBoardPieceTypeData("Bottles",             "SpriteScavengeBoardPiece", "bottles",             "sounds/scavenge/glass_break_1"));
	     TYPE_DATA_DICTIONARY.Add("Magazines",           new ScavengeBoardPieceTypeData("Magazines",           "SpriteScavengeBoardPiece", "magazines",           "sounds/scavenge/magazine_stack_put_down_on_carpet"));
	     TYPE_DATA_DICTIONARY.Add("Letters",             new ScavengeBoardPieceTypeData("Letters",             "SpriteScavengeBoardPiece", "letters",             "sounds/scavenge/telephone_directory_page_turn"));
		 // A null sound path marks a type that plays no sound when removed.
		 TYPE_DATA_DICTIONARY.Add("Battery",             new ScavengeBoardPieceTypeData("Battery",             "SpriteScavengeBoardPiece", "battery",             null));
		 TYPE_DATA_DICTIONARY.Add("Provisions",          new ScavengeBoardPieceTypeData("Provisions",          "SpriteScavengeBoardPiece", "provisions",          null));
		 TYPE_DATA_DICTIONARY.Add("Boiled_Sweets",       new ScavengeBoardPieceTypeData("Boiled_Sweets",       "SpriteScavengeBoardPiece", "boiled_sweets",       null));
		 TYPE_DATA_DICTIONARY.Add("Sturdy_Gloves",       new ScavengeBoardPieceTypeData("Sturdy_Gloves",       "SpriteScavengeBoardPiece", "gloves",              null));
		 TYPE_DATA_DICTIONARY.Add("OS_Map",              new ScavengeBoardPieceTypeData("OS_Map",              "SpriteScavengeBoardPiece", "os_map",              "sounds/scavenge/magazine_stack_put_down_on_carpet"));
		 TYPE_DATA_DICTIONARY.Add("Note",                new ScavengeBoardPieceTypeData("Note",                "SpriteScavengeBoardPiece", "note",                "sounds/scavenge/telephone_directory_page_turn"));
		 TYPE_DATA_DICTIONARY.Add("Hack",                new ScavengeBoardPieceTypeData("Hack",                "SpriteScavengeBoardPiece", "hack_metal",          null));
		 TYPE_DATA_DICTIONARY.Add("Aerial_Photo",        new ScavengeBoardPieceTypeData("Aerial_Photo",        "SpriteScavengeBoardPiece", "aerial_photo",        "sounds/scavenge/card"));
		 TYPE_DATA_DICTIONARY.Add("Metal_Box",           new ScavengeBoardPieceTypeData("Metal_Box",           "SpriteScavengeBoardPiece", "sealed_metal_box",    "sounds/scavenge/mug_or_cup_put_down_on_metal_draining_board"));
		 TYPE_DATA_DICTIONARY.Add("Diamond_Fragments",   new ScavengeBoardPieceTypeData("Diamond_Fragments",   "SpriteScavengeBoardPiece", "diamond",             null));
		 TYPE_DATA_DICTIONARY.Add("Biology_Page",        new ScavengeBoardPieceTypeData("Biology_Page",        "SpriteScavengeBoardPiece", "biology_page",        "sounds/scavenge/telephone_directory_page_turn"));
		 TYPE_DATA_DICTIONARY.Add("Soil",                new ScavengeBoardPieceTypeData("Soil",                "SpriteScavengeBoardPiece", "soil",                "sounds/scavenge/loose_earth_dirt_move_fall"));
		 TYPE_DATA_DICTIONARY.Add("Deadwood",            new ScavengeBoardPieceTypeData("Deadwood",            "SpriteScavengeBoardPiece", "deadwood",            "sounds/scavenge/2x6_plank_of_wood_being_dropped"));
		 TYPE_DATA_DICTIONARY.Add("Hay",                 new ScavengeBoardPieceTypeData("Hay",                 "SpriteScavengeBoardPiece", "hay",                 "sounds/scavenge/foliage_crackle_lite"));
		 TYPE_DATA_DICTIONARY.Add("Shed_Skin",           new ScavengeBoardPieceTypeData("Shed_Skin",           "SpriteScavengeBoardPiece", "shed_skin",           "sounds/scavenge/blood_splat_2"));
		 TYPE_DATA_DICTIONARY.Add("Cow_Rib",             new ScavengeBoardPieceTypeData("Cow_Rib",             "SpriteScavengeBoardPiece", "cow_rib_bone",        "sounds/scavenge/bone"));
		 TYPE_DATA_DICTIONARY.Add("Cow_Vertebra",        new ScavengeBoardPieceTypeData("Cow_Vertebra",        "SpriteScavengeBoardPiece", "cow_vertebra",        "sounds/scavenge/bone"));
		 TYPE_DATA_DICTIONARY.Add("Bug_Guts_1",          new ScavengeBoardPieceTypeData("Bug_Guts_1",          "SpriteScavengeBoardPiece", "bug_guts_1",          "sounds/scavenge/bloody_guts_splat_004"));	
		 TYPE_DATA_DICTIONARY.Add("Gloop",               new ScavengeBoardPieceTypeData("Gloop",               "SpriteScavengeBoardPiece", "gloop",               "sounds/scavenge/blood_splat_2"));
		 TYPE_DATA_DICTIONARY.Add("Bug_Guts_2",          new ScavengeBoardPieceTypeData("Bug_Guts_2",          "SpriteScavengeBoardPiece", "bug_guts_2",          "sounds/scavenge/blood_splat"));	
		 TYPE_DATA_DICTIONARY.Add("Earwig_Brain",        new ScavengeBoardPieceTypeData("Earwig_Brain",        "SpriteScavengeBoardPiece", "earwig_brain",        null));	
		 TYPE_DATA_DICTIONARY.Add("Bug_Guts_3",          new ScavengeBoardPieceTypeData("Bug_Guts_3",          "SpriteScavengeBoardPiece", "bug_guts_3",          "sounds/scavenge/bloody_guts_splat_004"));	
		 TYPE_DATA_DICTIONARY.Add("Pick_N_Mix",          new ScavengeBoardPieceTypeData("Pick_N_Mix",          "SpriteScavengeBoardPiece", "picknmix",            null));	
		 TYPE_DATA_DICTIONARY.Add("Pincer_Blade",        new ScavengeBoardPieceTypeData("Pincer_Blade",        "SpriteScavengeBoardPiece", "earwig_pincer",       null));	
		 TYPE_DATA_DICTIONARY.Add("Paperwork",           new ScavengeBoardPieceTypeData("Paperwork",           "SpriteScavengeBoardPiece", "paperwork",           "sounds/scavenge/telephone_directory_page_turn"));	
		 TYPE_DATA_DICTIONARY.Add("Slime",               new ScavengeBoardPieceTypeData("Slime",               "SpriteScavengeBoardPiece", "slime",               "sounds/scavenge/blood_splat_2"));	
		 TYPE_DATA_DICTIONARY.Add("Trike_Key",           new ScavengeBoardPieceTypeData("Trike_Key",           "SpriteScavengeBoardPiece", "trike_key",           null));	
		 TYPE_DATA_DICTIONARY.Add("Slimey_Wood",         new ScavengeBoardPieceTypeData("Slimey_Wood",         "SpriteScavengeBoardPiece", "slimey_wood",         "sounds/kick_1"));	
		 TYPE_DATA_DICTIONARY.Add("Seat_Padding",        new ScavengeBoardPieceTypeData("Seat_Padding",        "SpriteScavengeBoardPiece", "seat_foam",           null));
		 TYPE_DATA_DICTIONARY.Add("Bone",                new ScavengeBoardPieceTypeData("Bone",                "SpriteScavengeBoardPiece", "bone",                "sounds/scavenge/bone"));	
		 TYPE_DATA_DICTIONARY.Add("Deet",                new ScavengeBoardPieceTypeData("Deet",                "SpriteScavengeBoardPiece", "deet",                null));	
		 TYPE_DATA_DICTIONARY.Add("Pin_Badge",           new ScavengeBoardPieceTypeData("Pin_Badge",           "SpriteScavengeBoardPiece", "pinbadge",            null));	
		 TYPE_DATA_DICTIONARY.Add("Playing_Card",        new ScavengeBoardPieceTypeData("Playing_Card",        "SpriteScavengeBoardPiece", "playing_card",        "sounds/scavenge/card"));	
		 TYPE_DATA_DICTIONARY.Add("First_Aid_Kit",       new ScavengeBoardPieceTypeData("First_Aid_Kit",       "SpriteScavengeBoardPiece", "first_aid",           null));	
		 TYPE_DATA_DICTIONARY.Add("Leaves",              new ScavengeBoardPieceTypeData("Leaves",              "SpriteScavengeBoardPiece", "leaves",              "sounds/scavenge/foliage_crackle_lite"));	
		 TYPE_DATA_DICTIONARY.Add("Box",                 new ScavengeBoardPieceTypeData("Box",                 "SpriteScavengeBoardPiece", "box",                 "sounds/scavenge/small_card_box_rip_version_2"));	
		 TYPE_DATA_DICTIONARY.Add("Bandage",             new ScavengeBoardPieceTypeData("Bandage",             "SpriteScavengeBoardPiece", "bandage",             null));	
		 TYPE_DATA_DICTIONARY.Add("Inhaler",             new ScavengeBoardPieceTypeData("Inhaler",             "SpriteScavengeBoardPiece", "inhaler",             null));	
		 TYPE_DATA_DICTIONARY.Add("Rope",                new ScavengeBoardPieceTypeData("Rope",                "SpriteScavengeBoardPiece", "rope",                null));	
		 TYPE_DATA_DICTIONARY.Add("Owl_Whistle",         new ScavengeBoardPieceTypeData("Owl_Whistle",         "SpriteScavengeBoardPiece", "owl_whistle",         null));	
		 TYPE_DATA_DICTIONARY.Add("Whiskey",             new ScavengeBoardPieceTypeData("Whiskey",             "SpriteScavengeBoardPiece", "whisky",              null));
		 TYPE_DATA_DICTIONARY.Add("Cartridge",           new ScavengeBoardPieceTypeData("Cartridge",           "SpriteScavengeBoardPiece", "cartridge",           "sounds/scavenge/gold_coins_pirate_treasure_drop_onto_hard_surface"));	
		 TYPE_DATA_DICTIONARY.Add("Militant_Imperative", new ScavengeBoardPieceTypeData("Militant_Imperative", "SpriteScavengeBoardPiece", "militant_imperative", null));	
		 TYPE_DATA_DICTIONARY.Add("Insect_Repellent",    new ScavengeBoardPieceTypeData("Insect_Repellent",    "SpriteScavengeBoardPiece", "insect_repellent",    null));	
		 TYPE_DATA_DICTIONARY.Add("Metal_Digits",        new ScavengeBoardPieceTypeData("Metal_Digits",        "SpriteScavengeBoardPiece", "metal_digits",        "sounds/metal_clunk"));	
		 TYPE_DATA_DICTIONARY.Add("Phalanx_Pass",        new ScavengeBoardPieceTypeData("Phalanx_Pass",        "SpriteScavengeBoardPiece", "recruit_pass",         null));	
		 TYPE_DATA_DICTIONARY.Add("Nail",                new ScavengeBoardPieceTypeData("Nail",                "SpriteScavengeBoardPiece", "nail",                "sounds/scavenge/gold_coins_pirate_treasure_drop_onto_hard_surface"));	
		 
         
		 // These entries name a different class to create, so GetBoardPiece instantiates that type
		 // instead of the plain sprite piece. The class name must resolve through Type.GetType as
		 // a bare name.
		 TYPE_DATA_DICTIONARY.Add("Eye_Poke_Card",       new ScavengeBoardPieceTypeData("Eye_Poke_Card",       "CombatCardScavengeBoardPiece", "eye_poke",        null));	
		 TYPE_DATA_DICTIONARY.Add("Light_Strike_Card",   new ScavengeBoardPieceTypeData("Light_Strike_Card",   "CombatCardScavengeBoardPiece", "light_strike",    null));	
		 TYPE_DATA_DICTIONARY.Add("Blindside_Card",      new ScavengeBoardPieceTypeData("Blindside_Card",      "CombatCardScavengeBoardPiece", "blindside",       null));	
		 
		 // Each later entry follows the same four-field layout: key, class name, sprite name,
		 // optional sound.
		 TYPE_DATA_DICTIONARY.Add("Rock_Melter_Blueprints", new ScavengeBoardPieceTypeData("Rock_Melter_Blueprints", "SpriteScavengeBoardPiece", "rock_melter_blueprints", null));	
     
         // Sprite names need not match keys here either: Fan maps to "hand_fan".
         TYPE_DATA_DICTIONARY.Add("Torch",               new ScavengeBoardPieceTypeData("Torch",               "SpriteScavengeBoardPiece", "torch",               null));                
         TYPE_DATA_DICTIONARY.Add("Fan",                 new ScavengeBoardPieceTypeData("Fan",                 "SpriteScavengeBoardPiece", "hand_fan",            null));                
         TYPE_DATA_DICTIONARY.Add("Jamies_Farewell",     new ScavengeBoardPieceTypeData("Jamies_Farewell",     "SpriteScavengeBoardPiece", "jamies_farewell",     null));                
         TYPE_DATA_DICTIONARY.Add("Foremans_Note",       new ScavengeBoardPieceTypeData("Foremans_Note",       "SpriteScavengeBoardPiece", "foremans_note",       "sounds/scavenge/telephone_directory_page_turn"));                
         TYPE_DATA_DICTIONARY.Add("Bar_Rax_Voucher",     new ScavengeBoardPieceTypeData("Bar_Rax_Voucher",     "SpriteScavengeBoardPiece", "bar_rax_voucher",     null));                
         TYPE_DATA_DICTIONARY.Add("Stetsons_Deal",       new ScavengeBoardPieceTypeData("Stetsons_Deal",       "SpriteScavengeBoardPiece", "stetsons_deal",       null));                
         TYPE_DATA_DICTIONARY.Add("Blanket",             new ScavengeBoardPieceTypeData("Blanket",             "SpriteScavengeBoardPiece", "blanket",             "sounds/scavenge/cloth_flap_single"));                
         TYPE_DATA_DICTIONARY.Add("Blue_Slime",          new ScavengeBoardPieceTypeData("Blue_Slime",          "SpriteScavengeBoardPiece", "blue_slime",          "sounds/scavenge/blood_splat_2"));                
         TYPE_DATA_DICTIONARY.Add("Roxy_School_Report",  new ScavengeBoardPieceTypeData("Roxy_School_Report",  "SpriteScavengeBoardPiece", "roxy_peters_report",  null));                
         TYPE_DATA_DICTIONARY.Add("Dynamite",            new ScavengeBoardPieceTypeData("Dynamite",            "SpriteScavengeBoardPiece", "dynamite",            null));                
         TYPE_DATA_DICTIONARY.Add("Fire_Bucket",         new ScavengeBoardPieceTypeData("Fire_Bucket",         "SpriteScavengeBoardPiece", "fire_bucket",         "sounds/bucket_hit"));                
         TYPE_DATA_DICTIONARY.Add("Wire",                new ScavengeBoardPieceTypeData("Wire",                "SpriteScavengeBoardPiece", "wire",                "sounds/insect_stab_attack_with_stinger"));                
     
         // Create the animations
         SPARKLE_ANIMATION = new FSpriteAnimation();
         // Five frames of 0.1 seconds each, giving a 0.5 second cycle.
         SPARKLE_ANIMATION.AddFrame("sparkle_0", 0.1f);
         SPARKLE_ANIMATION.AddFrame("sparkle_1", 0.1f);
         SPARKLE_ANIMATION.AddFrame("sparkle_2", 0.1f);
         SPARKLE_ANIMATION.AddFrame("sparkle_3", 0.1f);
         SPARKLE_ANIMATION.AddFrame("sparkle_4", 0.1f);
         
         TWINKLE_ANIMATION = new FSpriteAnimation();
         // One cycle lasts 0.4 blank + 6 × 0.1 twinkle + 2.0 blank = 3.0 seconds. Because of the
         // two blank frames, the twinkle shows for only 0.6 seconds of every three.
         TWINKLE_ANIMATION.AddFrame("blank",     0.4f);
         TWINKLE_ANIMATION.AddFrame("twinkle_0", 0.1f);
         TWINKLE_ANIMATION.AddFrame("twinkle_1", 0.1f);
         TWINKLE_ANIMATION.AddFrame("twinkle_2", 0.1f);
         TWINKLE_ANIMATION.AddFrame("twinkle_3", 0.1f);
         TWINKLE_ANIMATION.AddFrame("twinkle_4", 0.1f);
         TWINKLE_ANIMATION.AddFrame("twinkle_5", 0.1f);
         TWINKLE_ANIMATION.AddFrame("blank",     2.0f);
     }
	
	// Initialise
	// typeName : The type of tile
	// special : Is this a special tile
	// winning : Is this a winning tile
	public virtual void Init(string typeName, bool special, bool winning)
	{
		// Called by GetBoardPiece right after construction. It is virtual so the class named in
		// the type data can extend it.
		_typeName = typeName;
		_isSelected = false;
        _isSpecial = special;
        _isWinning = winning;
        
        // The base Init adds no graphic to this container. Whatever draws the piece adds to it,
        // and GetDepiction hands out this same instance.
        _depictionContainer = new FContainer();
        
        // Added before any effect sprite. The twinkle, added afterwards, draws on top of it, and
        // the sparkles and highlight go in at index 0 behind it.
        this.AddChild(_depictionContainer);

        // Possibly add the twinkle effect
        if (special)
        {
            // Each special piece gets its own animator over the shared animation. The sprite
            // starts with the first frame, which is "blank", so nothing shows for the first 0.4
            // seconds.
            twinkleEffectAnimator = new FSpriteAnimator(ScavengeBoardPiece.TWINKLE_ANIMATION);
            twinkleEffectSprite = new FSprite(twinkleEffectAnimator.GetCurrentFrame());
            // Placed at (32, 32) in the piece's local space and scaled up 1.5 times.
            twinkleEffectSprite.x = 32f;
            twinkleEffectSprite.y = 32f;
            twinkleEffectSprite.scale = 1.5f;
            // Binding the sprite as the animator's target lets the animator's Update change the
            // frame shown on this sprite.
            twinkleEffectAnimator.target = twinkleEffectSprite;
            this.AddChild(twinkleEffectSprite);
        }
        
        // Possibly add the 'winning' sparks
        if (winning)
        {
            sparkleEffectSpriteUpper = new FSprite("sparkle");
            sparkleEffectSpriteUpper.scale = 1.2f;
            sparkleEffectSpriteLower = new FSprite("sparkle2");
            // A random starting angle between 45 and 135 degrees, so the lower sparkle of each
            // winning piece starts at a different angle from its upper one.
            sparkleEffectSpriteLower.rotation = UnityEngine.Random.Range(45.0f, 135.0f);
            sparkleEffectSpriteLower.scale = 1.5f;
            // Both go in at index 0. The upper is inserted first, then the lower pushes it to
            // index 1. The final draw order is lower sparkle, upper sparkle, depiction, with the
            // twinkle on top if present.
            this.AddChildAtIndex(sparkleEffectSpriteUpper, 0);
            this.AddChildAtIndex(sparkleEffectSpriteLower, 0);
        }
	}

    // Called every frame to update animation effects
    public void Update()
    {       
        // Update the twinkle effect
        if (twinkleEffectAnimator != null)
        {
            // Advances the twinkle by the seconds elapsed since the last frame, so its timing does
            // not depend on frame rate.
            twinkleEffectAnimator.Update(Time.deltaTime);
        }
                
        // Update the sparkle effect
        if (sparkleEffectSpriteUpper != null)
        {
            // Spins at 90 degrees per second. At 60 frames per second, deltaTime is about 0.0167,
            // so the sprite turns about 1.5 degrees per frame.
            sparkleEffectSpriteUpper.rotation += (Time.deltaTime * 90f);
            // A new random scale every frame, between 1.1 and 1.3 around Init's 1.2, which makes
            // the sparkle flicker in size.
            sparkleEffectSpriteUpper.scale = UnityEngine.Random.Range(1.1f, 1.3f);
        }
        
        // And the sparkle
        if (sparkleEffectSpriteLower != null)
        {
            // Spins slower than the upper sparkle, at 60 degrees per second against 90, so the two
            // sprites keep shifting against each other. Its scale flickers between 1.3 and 1.7
            // around Init's 1.5.
            sparkleEffectSpriteLower.rotation += (Time.deltaTime * 60f);
            sparkleEffectSpriteLower.scale = UnityEngine.Random.Range(1.3f, 1.7f);
        }
    }
	
	// Get/Set for highlight status
	public bool isSelected 
	{
	   get{ return _isSelected; }
	   set 
	   {
	       // The flag is stored first. The highlight sprite is then added or removed to match the
	       // new value.
	       _isSelected = value;
	       
	       // Selecting creates a fresh highlight sprite and inserts it at index 0, behind the
	       // sparkles and the depiction.
	       if (_isSelected)
	       {
               // Add the selected sprite
                selectedSprite = new FSprite("minigame_holder");
                // Scales the sprite so its width is 128 units whatever its source size. A
                // 256-unit-wide source gets scale 0.5.
                selectedSprite.scale = 128f / selectedSprite.element.sourceSize.x;
                this.AddChildAtIndex(selectedSprite, 0);
	       }
	       else
	       {
	           // The null check makes deselecting a piece that has no highlight do nothing.
	           if (selectedSprite != null)
	           {
    	           // Remove the selected sprite
    	           selectedSprite.RemoveFromContainer();
    	           // Dropping the reference after removal means the next selection builds a new
    	           // sprite.
    	           selectedSprite = null;
	           }
	       }
	   }
	}
	
	// Get the type name for this object
	public string typeName
	{
		get { return _typeName; }
	}
    
    // Get/Set the special  status
    public bool isSpecial
    {
        get{ return _isSpecial; }
        // Only changes the flag. The twinkle effect is created just in Init, so setting this
        // afterwards adds or removes no graphics.
        set{ _isSpecial = value; }
    }
    
    // Get/Set the winning status
    public bool isWinning
    {
        get{ return _isWinning; }
        // Like isSpecial, this changes only the flag. The sparkle sprites exist only if winning
        // was true when Init ran.
        set{ _isWinning = value; }
    }
	
	// Get the graphics depicting this piece
	public FContainer GetDepiction()
	{
		// Returns the container created in Init. Before Init runs, this is null.
		return _depictionContainer;
	}
	
	// Static method to create a new instance of a ScavengeBoardPiece given it's type
	public static ScavengeBoardPiece GetBoardPiece(string typeName)
	{
	    // Shorthand for a piece that is neither special nor winning.
	    return GetBoardPiece(typeName, false, false);
	}
	
	// Static method to create a new instance of a ScavengeBoardPiece given it's type and whether it is 'special'
	public static ScavengeBoardPiece GetBoardPiece(string typeName, bool special, bool winning)
	{
		ScavengeBoardPiece boardPiece = null;
        
		// The Dictionary indexer throws KeyNotFoundException for a name that is not in the table;
		// it does not return null.
		ScavengeBoardPieceTypeData tileData = ScavengeBoardPiece.TYPE_DATA_DICTIONARY[typeName];
		
		if (tileData != null)
		{
			// Type.GetType resolves the stored class name, and Activator.CreateInstance calls that
			// type's public parameterless constructor. The cast requires the type to derive from
			// ScavengeBoardPiece. If the name does not resolve, Type.GetType returns null and
			// CreateInstance throws ArgumentNullException.
			boardPiece = (ScavengeBoardPiece)Activator.CreateInstance(Type.GetType(tileData.classname));
		}
		
		if (boardPiece != null)
		{
			// Init runs only after construction, so the piece's effects and depiction container
			// exist only once this call returns.
			boardPiece.Init(typeName, special, winning);
		}

		// Returns the new piece, already initialised. The caller still has to add it to the
		// display tree and call its Update every frame.
		return boardPiece;
	}
}
