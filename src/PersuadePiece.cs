/*
 * Defines one persuasion board piece: a glow sprite under an icon chosen by type, both drawn with
 * the additive shader. Glow flashes the piece and tweens it back using shared static configs, and
 * ApplyEffect changes the game data when the piece is used. Types 0 to 4 also serve as indexes
 * into opponentSusceptibilityLevels, and Update is an empty hook for subclasses.
 */
using UnityEngine;

public class PersuadePiece: FContainer {
	/// <summary>
	/// ApplyEffect treats every type up to TYPE_CHARM as a scoring type and uses its value as a
	/// susceptibility index.
	/// </summary>
	public const int TYPE_LOGIC = 0;
	public const int TYPE_FLATTERY = 1;
	public const int TYPE_COERCION = 2;
	public const int TYPE_EMPATHY = 3;
	public const int TYPE_CHARM = 4;
	public const int TYPE_WILDCARD = 5;
	public const int TYPE_MOOD_SWING = 6;
	/// <summary>
	/// Set on the icon during Glow as a small additive brightening, then tweened back to black.
	/// </summary>
	public static Color BRIGHTEN_ADDITIVE_COLOR = new Color(0.2f, 0.2f, 0.2f, 1f);
	protected static GoTweenConfig BRIGHTEN_DOWN_TWEEN_CONFIG;
	protected static GoTweenConfig GLOW_DOWN_TWEEN_CONFIG;

	protected int _type;
	protected PersuadeBoard _parent;
	
	protected FSprite _glow;
	protected FSprite _icon;

	public PersuadePiece(int type, PersuadeBoard parent) {
		_type = type;
		_parent = parent;
		CreateAndAddChildren();
	}

	/// <summary>
	/// The tween configs are built once and shared by every piece's Glow.
	/// </summary>
	static PersuadePiece() {
		BRIGHTEN_DOWN_TWEEN_CONFIG = new GoTweenConfig();
		BRIGHTEN_DOWN_TWEEN_CONFIG.colorProp("color", Color.black);
		BRIGHTEN_DOWN_TWEEN_CONFIG.setEaseType(GoEaseType.QuadOut);
		
		GLOW_DOWN_TWEEN_CONFIG = new GoTweenConfig();
		GLOW_DOWN_TWEEN_CONFIG.floatProp("alpha", 0f);
		GLOW_DOWN_TWEEN_CONFIG.setEaseType(GoEaseType.QuadOut);
	}

	/// <summary>
	/// Runs inside the base constructor, after _type and _parent are set but before any subclass
	/// constructor body.
	/// </summary>
	protected virtual void CreateAndAddChildren() {
		_glow = new FSprite("persuade_glow");
		_glow.shader = FShader.AdditiveColor;
		_glow.color = Color.black;
		_glow.alpha = 0.0f;
		AddChild(_glow);
		
		if(_type == TYPE_LOGIC) {
			_icon = new FSprite("persuade_logic");
		} else if(_type == TYPE_FLATTERY) {
			_icon = new FSprite("persuade_flattery");
		} else if(_type == TYPE_COERCION) {
			_icon = new FSprite("persuade_coercion");
		} else if(_type == TYPE_EMPATHY) {
			_icon = new FSprite("persuade_empathy");
		} else if(_type == TYPE_CHARM) {
			_icon = new FSprite("persuade_charm");
		} else if(_type == TYPE_WILDCARD) {
			_icon = new FSprite("persuade_wildcard");
		} else if(_type == TYPE_MOOD_SWING) {
			_icon = new FSprite("persuade_mood_swing");
		}
		// A type not listed above leaves _icon null, so the piece shows only its glow.
		if(_icon != null) {
			_icon.shader = FShader.AdditiveColor;
			_icon.color = Color.black;
			// Scales the icon so it is 128 wide, whatever its source size.
			_icon.scale = 128/_icon.element.sourceSize.x;
			AddChild(_icon);
		}
	}
	
	public virtual void Glow(float duration) {
		_glow.alpha = 1.0f;
		Go.to(_glow, duration, GLOW_DOWN_TWEEN_CONFIG);
		
		if(_icon != null) {
			_icon.color = BRIGHTEN_ADDITIVE_COLOR;
			Go.to(_icon, duration, BRIGHTEN_DOWN_TWEEN_CONFIG);
		}
	}
	
	/// <summary>
	/// Returns the points added to persuasionScore. A scoring type adds the opponent's level for
	/// that type, so coercion at level 3 adds 3. Wildcards score nothing.
	/// </summary>
	public virtual int ApplyEffect(PersuadeGameData gameData) {
		int pointsGained = 0;
		if(_type <= TYPE_CHARM) {
			pointsGained = gameData.opponentSusceptibilityLevels[_type];
			gameData.persuasionScore += pointsGained;
		} else if(_type == TYPE_WILDCARD) {
			pointsGained = 0;
		} else if(_type == TYPE_MOOD_SWING) {
			// Raises one random level below 3 by one and marks it for UpdateSusceptibility to
			// flash. It gives up after 20 random picks, so when all five levels are at 3, nothing
			// changes.
			pointsGained = 0;
			bool levelRaised = false;
			int tryCount = 0;
			while(!levelRaised && tryCount < 20) {
				tryCount++;
				int selection = Random.Range(0, 5);
				if(gameData.opponentSusceptibilityLevels[selection] < 3) {
					gameData.opponentSusceptibilityLevels[selection]++;
					gameData.susceptibilityLevelJustChanged = selection;
					levelRaised = true;
				}
			}
		}
		return pointsGained;
	}

	public int type {
		get {
			return _type;
		}
		set {
			_type = value;
		}
	}

	public virtual void Update() {
		
	}
}
