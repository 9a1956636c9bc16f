/*
 * Default scavenge theme that the named themes extend: it holds a name, background art, tiling
 * count and tint, plus one list of allowed piece types per difficulty. The owning game calls
 * SetParent and the lifecycle hooks, which do nothing here. It calls GetTimeBonusFactor when
 * scaling time regained from matches and GeneratePiece for each random board piece. By default
 * every difficulty uses the same five types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BaseScavengeTheme : ScavengeTheme
{
	protected ScavengeMiniGame _parent;
	
	protected string _name;
	
	protected string _backgroundName;
	protected int _backgroundTilingCount;
	protected Color _backgroundColor;
	
	/// <summary>
	/// One array per difficulty, read at the index equal to the difficulty value itself in
	/// GetTimeBonusFactor and GeneratePiece, so each entry must sit at the position of its
	/// difficulty value.
	/// </summary>
	protected List<String[]> _allowedPieceTypes;
	
	protected static string[] DEFAULT_ALLOWED_PIECE_TYPES = {"Brick", "Rags", "Rubble", "Weeds", "Wood"} ;
	
	public BaseScavengeTheme()
	{
		_backgroundName = "scavenge_background_concrete";
		_backgroundTilingCount = 1;
		_backgroundColor = Color.white;
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(DEFAULT_ALLOWED_PIECE_TYPES);
		}
	}

	public void SetParent(ScavengeMiniGame parent)
	{
		_parent = parent;
	}
		
	public virtual void Start()
	{
	}
	
	public virtual void Pause()
	{	
	}
	
	public virtual void Resume()
	{	
	}
	
	public virtual void Stop()
	{	
	}
	
	public virtual void Update(float seconds)
	{	
	}
		
	public virtual string GetName()
	{
		return _name;
	}
		
	public virtual string GetBackgroundName()
	{
		return _backgroundName;
	}
	
	public int GetBackgroundTilingCount()
	{
		return _backgroundTilingCount;
	}
	
	public virtual Color GetBackgroundColor()
	{
		return _backgroundColor;
	}
	
	public virtual void PlayWinSound()
	{
	}
	
	public virtual void PlayLoseSound()
	{	
	}
	
	/// <summary>
	/// Takes a per-difficulty factor and multiplies it by the square of the type count over five; a
	/// difficulty not in the switch keeps 1.0. Example: hard with six types gives 0.75 × 1.2² =
	/// 1.08.
	/// </summary>
	public virtual float GetTimeBonusFactor(int difficulty)
	{
		float timeBonusFactor = 1.0f;
		
		switch (difficulty)
		{
			case MiniGameConstants.DIFFICULTY_EASY:
				timeBonusFactor = 1.5f;
				break;
			case MiniGameConstants.DIFFICULTY_NORMAL:
				timeBonusFactor = 1.0f;
				break;
			case MiniGameConstants.DIFFICULTY_HARD:
				timeBonusFactor = 0.75f;
				break;
			case MiniGameConstants.DIFFICULTY_INSANE:
				timeBonusFactor = 0.5f;
				break;
		}
		
		int allowedPieceTypesCount = _allowedPieceTypes[difficulty].Length;
		float typeCountRatio = allowedPieceTypesCount / 5.0f;
		timeBonusFactor *= typeCountRatio * typeCountRatio;
		
		return timeBonusFactor;
	}
	
	public virtual ScavengeBoardPiece GeneratePiece(int difficulty)
	{
		// Range with int arguments excludes the upper bound, so each allowed type has an equal
		// chance.
		int r = UnityEngine.Random.Range(0, _allowedPieceTypes[difficulty].Length);
		return ScavengeBoardPiece.GetBoardPiece(_allowedPieceTypes[difficulty][r]);
	}
}
