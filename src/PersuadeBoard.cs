using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The persuade board. A move is made as on the scavenge board: tap a piece, then a neighbour, to
/// swap them. The lines of three or more of one type (wildcards and mood swings fit any) through the
/// swapped pieces are played: each piece applies its effect, then the game's displays are updated
/// and a turn is used. A swap that makes no line swaps back and uses no turn. Nothing is played
/// without a move, so lines may stand on the board.
/// </summary>
public class PersuadeBoard : SwapPieceBoard<PersuadePiece>
{
	public const float GLOW_SECONDS = 0.5f;
	
	protected PersuadeMiniGame _parent;
	
	protected FSprite _selectionSprite;
	
	/// <summary>
	/// Pieces just played, glowing until they are taken off the board.
	/// </summary>
	protected List<PersuadePiece> _playedPieces = new List<PersuadePiece>();
	protected float _playedTime;
	
	public PersuadeBoard(int size, PersuadeMiniGame parent) : base(size)
	{
		_parent = parent;
		
		_selectionSprite = new FSprite("persuade_glow");
		_selectionSprite.scale = CELL_SIZE / _selectionSprite.element.sourceSize.x;
		_selectionSprite.isVisible = false;
		AddChild(_selectionSprite);
		AddChild(_pieceLayer);
	}
	
	public void Fill()
	{
		_pieces = new PersuadePiece[_size, _size];
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				AddPiece(CreatePiece(), column, row, GetCellY(row));
			}
		}
	}
	
	/// <summary>
	/// Moves the pieces on towards their cells, takes played pieces off once their glow is over,
	/// and plays or undoes a swap once its pieces have arrived.
	/// </summary>
	public void HandleUpdate()
	{
		if (_pieces == null)
		{
			return;
		}
		bool moving = MovePieces();
		if (_playedPieces.Count > 0)
		{
			_playedTime += Time.deltaTime;
			if (_playedTime >= GLOW_SECONDS)
			{
				RemovePlayedPieces();
			}
		}
		else if (!moving && _busy)
		{
			_busy = _swapPending;
			if (_swapPending)
			{
				_swapPending = false;
				List<PersuadePiece> lines = GetLinesThrough(_swapColumn1, _swapRow1);
				List<PersuadePiece> lines2 = GetLinesThrough(_swapColumn2, _swapRow2);
				for (int i = 0; i < lines2.Count; i++)
				{
					if (!lines.Contains(lines2[i]))
					{
						lines.Add(lines2[i]);
					}
				}
				if (lines.Count > 0)
				{
					Play(lines);
				}
				else
				{
					SwapPieces(_swapColumn1, _swapRow1, _swapColumn2, _swapRow2);
				}
			}
		}
	}
	
	/// <summary>
	/// Scores the pieces, then applies the mood swings among them, and uses a turn. The score is
	/// shown before the turns, so a win on the last turn is a win.
	/// </summary>
	protected void Play(List<PersuadePiece> pieces)
	{
		PersuadeGameData gameData = _parent.gameData;
		for (int pass = 0; pass < 2; pass++)
		{
			for (int i = 0; i < pieces.Count; i++)
			{
				if ((pieces[i].type == PersuadePiece.TYPE_MOOD_SWING) == (pass == 1))
				{
					pieces[i].Glow(GLOW_SECONDS);
					pieces[i].ApplyEffect(gameData);
				}
			}
		}
		gameData.turnsRemaining--;
		_parent.UpdateSusceptibility();
		_parent.UpdatePersuasionProgress();
		_parent.UpdateTurnsRemaining();
		
		_playedPieces = pieces;
		_playedTime = 0;
		_busy = true;
	}
	
	/// <summary>
	/// The longest lines across and up through the cell whose pieces all fit one type.
	/// </summary>
	protected List<PersuadePiece> GetLinesThrough(int column, int row)
	{
		List<PersuadePiece> lines = new List<PersuadePiece>();
		for (int direction = 0; direction < 2; direction++)
		{
			int columnStep = 1 - direction;
			int rowStep = direction;
			int bestFrom = 0;
			int bestTo = 0;
			for (int type = PersuadePiece.TYPE_LOGIC; type <= PersuadePiece.TYPE_CHARM; type++)
			{
				if (!Fits(column, row, type))
				{
					continue;
				}
				int from = 0;
				int to = 0;
				while (Fits(column + (from - 1) * columnStep, row + (from - 1) * rowStep, type))
				{
					from--;
				}
				while (Fits(column + (to + 1) * columnStep, row + (to + 1) * rowStep, type))
				{
					to++;
				}
				if (to - from > bestTo - bestFrom)
				{
					bestFrom = from;
					bestTo = to;
				}
			}
			if (bestTo - bestFrom >= 2)
			{
				for (int k = bestFrom; k <= bestTo; k++)
				{
					PersuadePiece piece = _pieces[column + k * columnStep, row + k * rowStep];
					if (!lines.Contains(piece))
					{
						lines.Add(piece);
					}
				}
			}
		}
		return lines;
	}
	
	protected bool Fits(int column, int row, int type)
	{
		if (column < 0 || row < 0 || column >= _size || row >= _size)
		{
			return false;
		}
		int pieceType = _pieces[column, row].type;
		return pieceType == type || pieceType == PersuadePiece.TYPE_WILDCARD || pieceType == PersuadePiece.TYPE_MOOD_SWING;
	}
	
	/// <summary>
	/// Takes the played pieces off, then the pieces fall.
	/// </summary>
	protected void RemovePlayedPieces()
	{
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				if (_playedPieces.Contains(_pieces[column, row]))
				{
					_pieces[column, row].RemoveFromContainer();
					_pieces[column, row] = null;
				}
			}
		}
		DropPieces();
		_playedPieces = new List<PersuadePiece>();
	}
	
	/// <summary>
	/// A new piece is a mood swing with a chance of one in the opponent's moodiness; otherwise any
	/// of the five types or a wildcard, alike.
	/// </summary>
	protected override PersuadePiece CreatePiece()
	{
		int moodinessOneIn = _parent.gameData.opponentMoodinessOneIn;
		int type = Random.Range(PersuadePiece.TYPE_LOGIC, PersuadePiece.TYPE_WILDCARD + 1);
		if (moodinessOneIn > 0 && Random.Range(0, moodinessOneIn) == 0)
		{
			return new PersuadePiece(PersuadePiece.TYPE_MOOD_SWING, this);
		}
		if (type == PersuadePiece.TYPE_WILDCARD)
		{
			return new WildcardPiece(this);
		}
		return new PersuadePiece(type, this);
	}
	
	protected override void UpdatePiece(PersuadePiece piece)
	{
		piece.Update();
	}
	
	protected override bool IsAcceptingMoves()
	{
		return _parent.GetState() == PersuadeMiniGame.STATE_GAME_IN_PROGRESS;
	}
	
	protected override void Select(PersuadePiece piece, int column, int row)
	{
		_selectedPiece = piece;
		_selectedColumn = column;
		_selectedRow = row;
		_selectionSprite.isVisible = piece != null;
		_selectionSprite.x = GetCellX(column);
		_selectionSprite.y = GetCellY(row);
	}
}
