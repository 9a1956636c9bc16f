/*
 * Holds the page background presets used by the book browser, plus a few shared display constants.
 * A static constructor builds ten preset instances. Each preset names right and left background
 * textures, a tint, corner decal textures and a shader, and says whether top and bottom decals are
 * drawn. GetByName maps a lowercase key to a preset and falls back to DEFAULT. The constants class
 * holds the page-turn shadow and shine alphas and derives the browser text scale from the
 * font-scale preference.
 */
using System;

/// <summary>
/// A plain mutable record. The presets are shared static instances, so changing a field on one is
/// seen by every caller that fetched it.
/// </summary>
public class EighthContinentBrowserBackground
{
	
	public string rightBackgroundTextureElementName;
	/// <summary>
	/// Only TITLE and DIARY set a left background texture; every other preset leaves it null.
	/// </summary>
	public string leftBackgroundTextureElementName;
	public UnityEngine.Color backgroundTintColor;
	public string rightCornerDecalTextureElementName;
	public string leftCornerDecalTextureElementName;
	public FShader backgroundShader;
	public bool includeTopDecals;
	public bool includeBottomDecals;

	public static EighthContinentBrowserBackground TITLE;
	public static EighthContinentBrowserBackground DEFAULT;
	public static EighthContinentBrowserBackground CHASM;
	public static EighthContinentBrowserBackground DIARY;
	public static EighthContinentBrowserBackground TOWER;
	public static EighthContinentBrowserBackground NORTH;
	public static EighthContinentBrowserBackground PETROL;
	public static EighthContinentBrowserBackground RANGE;
	public static EighthContinentBrowserBackground ESCAPE;
	public static EighthContinentBrowserBackground NURSERY;

	// static initializer
	
	static EighthContinentBrowserBackground() {

		// Runs once, before the class is first used. TITLE never assigns includeTopDecals or
		// includeBottomDecals, so both keep the bool default of false.
		TITLE = new EighthContinentBrowserBackground();
		TITLE.rightBackgroundTextureElementName = "book_cover";
		TITLE.leftBackgroundTextureElementName = "book_spine";
		TITLE.backgroundTintColor = UnityEngine.Color.white;
		TITLE.rightCornerDecalTextureElementName = null;
		TITLE.leftCornerDecalTextureElementName = null;
		TITLE.backgroundShader = FShader.defaultShader;
	
		DEFAULT = new EighthContinentBrowserBackground();
		DEFAULT.rightBackgroundTextureElementName = "paper";
		DEFAULT.leftBackgroundTextureElementName = null;
		// DEFAULT, NORTH and PETROL share the tint (1, 0.91, 0.77); CHASM, TOWER, RANGE, ESCAPE
		// and NURSERY share (0.9, 1, 0.8).
		DEFAULT.backgroundTintColor = new UnityEngine.Color(1f, 0.91f, 0.77f, 1);
		DEFAULT.rightCornerDecalTextureElementName = null;
		DEFAULT.leftCornerDecalTextureElementName = null;
		DEFAULT.backgroundShader = FShader.defaultShader;
		DEFAULT.includeTopDecals = true;
		DEFAULT.includeBottomDecals = false;

		CHASM = new EighthContinentBrowserBackground();
		CHASM.rightBackgroundTextureElementName = "paper";
		CHASM.leftBackgroundTextureElementName = null;
		CHASM.backgroundTintColor = new UnityEngine.Color(0.9f, 1f, 0.8f, 1);
		CHASM.rightCornerDecalTextureElementName = "part_2_paper_decal";
		CHASM.leftCornerDecalTextureElementName = null;
		CHASM.backgroundShader = FShader.defaultShader;
		CHASM.includeTopDecals = true;
		CHASM.includeBottomDecals = false;

		DIARY = new EighthContinentBrowserBackground();
		// DIARY is the only preset with notepaper on both sides, and it also turns off top decals.
		DIARY.rightBackgroundTextureElementName = "notepaper";
		DIARY.leftBackgroundTextureElementName = "notepaper";
		DIARY.backgroundTintColor = new UnityEngine.Color(0.9f, 0.9f, 1f, 1);
		DIARY.rightCornerDecalTextureElementName = null;
		DIARY.leftCornerDecalTextureElementName = null;
		DIARY.backgroundShader = FShader.defaultShader;
		DIARY.includeTopDecals = false;
		DIARY.includeBottomDecals = false;
	
		// TOWER, RANGE, ESCAPE and NURSERY differ from CHASM only in the right corner decal. NORTH
		// and PETROL also take the DEFAULT tint.
		TOWER = new EighthContinentBrowserBackground();
		TOWER.rightBackgroundTextureElementName = "paper";
		TOWER.leftBackgroundTextureElementName = null;
		TOWER.backgroundTintColor = new UnityEngine.Color(0.9f, 1f, 0.8f, 1);
		TOWER.rightCornerDecalTextureElementName = "tower_paper_decal";
		TOWER.leftCornerDecalTextureElementName = null;
		TOWER.backgroundShader = FShader.defaultShader;
		TOWER.includeTopDecals = true;
		TOWER.includeBottomDecals = false;
	
		NORTH = new EighthContinentBrowserBackground();
		NORTH.rightBackgroundTextureElementName = "paper";
		NORTH.leftBackgroundTextureElementName = null;
		NORTH.backgroundTintColor = new UnityEngine.Color(1f, 0.91f, 0.77f, 1);
		NORTH.rightCornerDecalTextureElementName = "compass_paper_decal";
		NORTH.leftCornerDecalTextureElementName = null;
		NORTH.backgroundShader = FShader.defaultShader;
		NORTH.includeTopDecals = true;
		NORTH.includeBottomDecals = false;
	
		PETROL = new EighthContinentBrowserBackground();
		PETROL.rightBackgroundTextureElementName = "paper";
		PETROL.leftBackgroundTextureElementName = null;
		PETROL.backgroundTintColor = new UnityEngine.Color(1f, 0.91f, 0.77f, 1);
		PETROL.rightCornerDecalTextureElementName = "petrol_pump_paper_decal";
		PETROL.leftCornerDecalTextureElementName = null;
		PETROL.backgroundShader = FShader.defaultShader;
		PETROL.includeTopDecals = true;
		PETROL.includeBottomDecals = false;
	
		RANGE = new EighthContinentBrowserBackground();
		RANGE.rightBackgroundTextureElementName = "paper";
		RANGE.leftBackgroundTextureElementName = null;
		RANGE.backgroundTintColor = new UnityEngine.Color(0.9f, 1f, 0.8f, 1);
		RANGE.rightCornerDecalTextureElementName = "range_paper_decal";
		RANGE.leftCornerDecalTextureElementName = null;
		RANGE.backgroundShader = FShader.defaultShader;
		RANGE.includeTopDecals = true;
		RANGE.includeBottomDecals = false;
	
		ESCAPE = new EighthContinentBrowserBackground();
		ESCAPE.rightBackgroundTextureElementName = "paper";
		ESCAPE.leftBackgroundTextureElementName = null;
		ESCAPE.backgroundTintColor = new UnityEngine.Color(0.9f, 1f, 0.8f, 1);
		ESCAPE.rightCornerDecalTextureElementName = "escape_paper_decal";
		ESCAPE.leftCornerDecalTextureElementName = null;
		ESCAPE.backgroundShader = FShader.defaultShader;
		ESCAPE.includeTopDecals = true;
		ESCAPE.includeBottomDecals = false;

		NURSERY = new EighthContinentBrowserBackground();
		NURSERY.rightBackgroundTextureElementName = "paper";
		NURSERY.leftBackgroundTextureElementName = null;
		NURSERY.backgroundTintColor = new UnityEngine.Color(0.9f, 1f, 0.8f, 1);
		NURSERY.rightCornerDecalTextureElementName = "nursery_paper_decal";
		NURSERY.leftCornerDecalTextureElementName = null;
		NURSERY.backgroundShader = FShader.defaultShader;
		NURSERY.includeTopDecals = true;
		NURSERY.includeBottomDecals = false;
	}
	
	/// <summary>
	/// Matching is exact and case-sensitive. Because Equals is called on the literal, a null name
	/// simply fails each test. Null, an unknown key, or another casing such as "Title" all return
	/// DEFAULT, which has no key of its own.
	/// </summary>
	public static EighthContinentBrowserBackground GetByName(string name) {
		if ("title".Equals(name)) {
			return TITLE;
		}
		if ("chasm".Equals(name)) {
			return CHASM;
		}
		if ("diary".Equals(name)) {
			return DIARY;
		}
		if ("tower".Equals(name)) {
			return TOWER;
		}
		if ("north".Equals(name)) {
			return NORTH;
		}
		if ("petrol".Equals(name)) {
			return PETROL;
		}
		if ("range".Equals(name)) {
			return RANGE;
		}
		if ("escape".Equals(name)) {
			return ESCAPE;
		}
		if ("nursery".Equals(name)) {
			return NURSERY;
		}
		return DEFAULT;
	}
	
}

public class EighthContinentBrowserConstants {
    
	/// <summary>
	/// These are public static fields that are not readonly, so any assignment changes them for
	/// every reader.
	/// </summary>
	public static float PAGE_TURN_SHADOW_ALPHA = 0.9f;
	public static float PAGE_TURN_SHINE_ALPHA = 0.4f;
    
	/// <summary>
	/// The proportion is p * p * 1.5 + 0.5 for font-scale proportion p, and the style's default
	/// browser text scale is multiplied by it. So p = 0 gives 0.5, p = 0.5 gives 0.875, and p = 1
	/// gives 2.0. The preference is read twice, once per factor.
	/// </summary>
	public static float GetDefaultTextScale(Style style) {
		float proportion = Preferences.GetFontScaleProportion() * Preferences.GetFontScaleProportion() * 1.5f + 0.5f;
		return style.defaultBrowserTextScale * proportion;
	}
    
}
