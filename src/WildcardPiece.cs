/*
 * Makes a wildcard piece whose icon keeps cycling through the five scoring types. The base
 * constructor calls the overridden CreateAndAddChildren, which stacks a second icon showing the
 * next type over the first. Update fades that second icon in, then moves both icons on by one
 * step. Glow brightens both icons, and ApplyEffect returns 0 without touching the game data.
 */
using UnityEngine;

public class WildcardPiece: PersuadePiece {
	protected int _iconType;
	protected FSprite _icon2;
	/// <summary>
	/// Fade-in progress of _icon2, running from 0 to just past 1.
	/// </summary>
	protected float _alpha;
	
	public WildcardPiece(PersuadeBoard parent) : base(PersuadePiece.TYPE_WILDCARD, parent) {
	}
	
	protected override void CreateAndAddChildren() {
		_glow = new FSprite("persuade_glow");
		_glow.shader = FShader.AdditiveColor;
		_glow.color = Color.black;
		_glow.alpha = 0.0f;
		AddChild(_glow);
		
		// _iconType is the type currently shown by _icon. _icon2 holds the following type in the
		// cycle, wrapping from charm back to logic.
		_iconType = Random.Range(0, 5);
		switch(_iconType) {
		case TYPE_LOGIC:
			_icon = new FSprite("persuade_logic");
			_icon2 = new FSprite("persuade_flattery");
			break;
		case TYPE_FLATTERY:
			_icon = new FSprite("persuade_flattery");
			_icon2 = new FSprite("persuade_coercion");
			break;
		case TYPE_COERCION:
			_icon = new FSprite("persuade_coercion");
			_icon2 = new FSprite("persuade_empathy");
			break;
		case TYPE_EMPATHY:
			_icon = new FSprite("persuade_empathy");
			_icon2 = new FSprite("persuade_charm");
			break;
		default:
			_icon = new FSprite("persuade_charm");
			_icon2 = new FSprite("persuade_logic");
			break;
		}
		_icon.shader = FShader.AdditiveColor;
		_icon.color = Color.black;
		_icon.scale = 128/_icon.element.sourceSize.x;
		AddChild(_icon);
		
		_icon2.shader = FShader.AdditiveColor;
		_icon2.color = Color.black;
		_icon2.scale = 128/_icon2.element.sourceSize.x;
		// Starts fully transparent, and Update raises its alpha.
		_icon2.alpha = 0;
		AddChild(_icon2);
	}
	
	public override void Glow(float duration) {
		_glow.alpha = 1.0f;
		Go.to(_glow, duration, GLOW_DOWN_TWEEN_CONFIG);
		
		if(_icon != null) {
			_icon.color = BRIGHTEN_ADDITIVE_COLOR;
			_icon2.color = BRIGHTEN_ADDITIVE_COLOR;
			Go.to(_icon, duration, BRIGHTEN_DOWN_TWEEN_CONFIG);
			Go.to(_icon2, duration, BRIGHTEN_DOWN_TWEEN_CONFIG);
		}
	}
	
	public override int ApplyEffect(PersuadeGameData gameData) {
		return 0;
	}
	
	/// <summary>
	/// _alpha grows by 2 per second, so _icon2 fades in over about half a second. Past 1, _icon
	/// takes _icon2's element and the type advances, wrapping from charm to logic. _icon2 is then
	/// loaded with the next type and hidden again. For example, from empathy, _icon becomes charm
	/// and _icon2 becomes logic.
	/// </summary>
	public override void Update() {
		_alpha += Time.deltaTime * 2f;
		if(_alpha > 1f) {
			_icon.SetElementByName(_icon2.element.name);
			_iconType++;
			if(_iconType > TYPE_CHARM) {
				_iconType = 0;
			}
			switch(_iconType) {
			case TYPE_LOGIC:
				_icon2.SetElementByName("persuade_flattery");
				break;
			case TYPE_FLATTERY:
				_icon2.SetElementByName("persuade_coercion");
				break;
			case TYPE_COERCION:
				_icon2.SetElementByName("persuade_empathy");
				break;
			case TYPE_EMPATHY:
				_icon2.SetElementByName("persuade_charm");
				break;
			default:
				_icon2.SetElementByName("persuade_logic");
				break;
			}
			_alpha = 0;
			_icon2.alpha = 0;
		} else {
			_icon2.alpha = _alpha;
		}
	}
}
