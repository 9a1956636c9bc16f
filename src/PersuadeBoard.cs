using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The persuade board: size x size cells of 40 units centred on the board's origin, cell [0, 0] at
/// the bottom left. A move is made as on the scavenge board: tap a piece, then a neighbour, to swap
/// them. The lines of three or more of one type (wildcards and mood swings fit any) through the
/// swapped pieces are played: each piece applies its effect, then the game's displays are updated
/// and a turn is used. A swap that makes no line swaps back and uses no turn. Nothing is played
/// without a move, so lines may stand on the board.
/// </summary>
public class PersuadeBoard : FContainer, FSingleTouchableInterface
{
	public const float CELL_SIZE = 40;
	/// <summary>
	/// Units a second that pieces move at when swapping or falling.
	/// </summary>
	public const float PIECE_SPEED = 320;
	public const float GLOW_SECONDS = 0.5f;
	
	protected int _size;
	protected float _halfSize;
	protected PersuadeMiniGame _parent;
	
	protected FSprite _selectionSprite;
	protected FContainer _pieceLayer;
	/// <summary>
	/// Null until filled.
	/// </summary>
	protected PersuadePiece[,] _pieces;
	
	protected PersuadePiece _selectedPiece;
	protected int _selectedColumn;
	protected int _selectedRow;
	
	/// <summary>
	/// The last swap, played or undone once the pieces arrive.
	/// </summary>
	protected bool _swapPending;
	protected int _swapColumn1, _swapRow1, _swapColumn2, _swapRow2;
	
	/// <summary>
	/// Pieces just played, glowing until they are taken off the board.
	/// </summary>
	protected List<PersuadePiece> _playedPieces = new List<PersuadePiece>();
	protected float _playedTime;
	
	/// <summary>
	/// True from a move until the pieces have settled again.
	/// </summary>
	protected bool _busy;
	
	public PersuadeBoard(int size, PersuadeMiniGame parent)
	{
		_size = size;
		_halfSize = size * CELL_SIZE * 0.5f;
		_parent = parent;
		
		_selectionSprite = new FSprite("persuade_glow");
		_selectionSprite.scale = CELL_SIZE / _selectionSprite.element.sourceSize.x;
		_selectionSprite.isVisible = false;
		AddChild(_selectionSprite);
		
		_pieceLayer = new FContainer();
		AddChild(_pieceLayer);
	}
	
	public override void HandleAddedToStage()
	{
		base.HandleAddedToStage();
		Futile.touchManager.AddSingleTouchTarget(this);
	}
	
	public override void HandleRemovedFromStage()
	{
		Futile.touchManager.RemoveSingleTouchTarget(this);
		base.HandleRemovedFromStage();
	}
	
	public void Fill()
	{
		_pieces = new PersuadePiece[_size, _size];
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				AddPiece(column, row, GetCellY(row));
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
		
		bool moving = false;
		float step = PIECE_SPEED * Time.deltaTime;
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				PersuadePiece piece = _pieces[column, row];
				piece.Update();
				piece.x = MoveTowards(piece.x, GetCellX(column), step);
				piece.y = MoveTowards(piece.y, GetCellY(row), step);
				moving |= piece.x != GetCellX(column) || piece.y != GetCellY(row);
			}
		}
		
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
	/// Takes the played pieces off, drops the pieces above into the gaps and brings new ones in
	/// from above the board.
	/// </summary>
	protected void RemovePlayedPieces()
	{
		for (int column = 0; column < _size; column++)
		{
			int row = 0;
			for (int fromRow = 0; fromRow < _size; fromRow++)
			{
				PersuadePiece piece = _pieces[column, fromRow];
				_pieces[column, fromRow] = null;
				if (_playedPieces.Contains(piece))
				{
					piece.RemoveFromContainer();
				}
				else
				{
					_pieces[column, row] = piece;
					row++;
				}
			}
			for (int newPieceIndex = 0; row < _size; row++, newPieceIndex++)
			{
				AddPiece(column, row, _halfSize + (newPieceIndex + 0.5f) * CELL_SIZE);
			}
		}
		_playedPieces = new List<PersuadePiece>();
	}
	
	/// <summary>
	/// A new piece is a mood swing with a chance of one in the opponent's moodiness; otherwise any
	/// of the five types or a wildcard, alike.
	/// </summary>
	protected void AddPiece(int column, int row, float y)
	{
		PersuadePiece piece;
		int moodinessOneIn = _parent.gameData.opponentMoodinessOneIn;
		int type = Random.Range(PersuadePiece.TYPE_LOGIC, PersuadePiece.TYPE_WILDCARD + 1);
		if (moodinessOneIn > 0 && Random.Range(0, moodinessOneIn) == 0)
		{
			piece = new PersuadePiece(PersuadePiece.TYPE_MOOD_SWING, this);
		}
		else if (type == PersuadePiece.TYPE_WILDCARD)
		{
			piece = new WildcardPiece(this);
		}
		else
		{
			piece = new PersuadePiece(type, this);
		}
		// Piece art is 128 units across.
		piece.scale = CELL_SIZE / 128f;
		piece.x = GetCellX(column);
		piece.y = y;
		_pieces[column, row] = piece;
		_pieceLayer.AddChild(piece);
	}
	
	protected void SwapPieces(int column1, int row1, int column2, int row2)
	{
		PersuadePiece piece = _pieces[column1, row1];
		_pieces[column1, row1] = _pieces[column2, row2];
		_pieces[column2, row2] = piece;
		_busy = true;
	}
	
	protected void Select(PersuadePiece piece, int column, int row)
	{
		_selectedPiece = piece;
		_selectedColumn = column;
		_selectedRow = row;
		_selectionSprite.isVisible = piece != null;
		_selectionSprite.x = GetCellX(column);
		_selectionSprite.y = GetCellY(row);
	}
	
	protected float GetCellX(int column)
	{
		return (column + 0.5f) * CELL_SIZE - _halfSize;
	}
	
	protected float GetCellY(int row)
	{
		return (row + 0.5f) * CELL_SIZE - _halfSize;
	}
	
	protected static float MoveTowards(float value, float target, float step)
	{
		return Mathf.Abs(target - value) <= step ? target : value + Mathf.Clamp(target - value, -step, step);
	}
	
	/// <summary>
	/// Takes every touch on the board, so a tap here never turns the page. It acts only while the
	/// game is in progress and the board has settled.
	/// </summary>
	public bool HandleSingleTouchBegan(FTouch touch)
	{
		Vector2 touchPosition = GlobalToLocal(touch.position);
		int column = Mathf.FloorToInt((touchPosition.x + _halfSize) / CELL_SIZE);
		int row = Mathf.FloorToInt((touchPosition.y + _halfSize) / CELL_SIZE);
		if (!IsAncestryVisible() || column < 0 || row < 0 || column >= _size || row >= _size)
		{
			return false;
		}
		if (_pieces == null || _busy || _parent.GetState() != PersuadeMiniGame.STATE_GAME_IN_PROGRESS)
		{
			return true;
		}
		
		PersuadePiece piece = _pieces[column, row];
		if (_selectedPiece != null && Mathf.Abs(column - _selectedColumn) + Mathf.Abs(row - _selectedRow) == 1)
		{
			SwapPieces(_selectedColumn, _selectedRow, column, row);
			_swapPending = true;
			_swapColumn1 = _selectedColumn;
			_swapRow1 = _selectedRow;
			_swapColumn2 = column;
			_swapRow2 = row;
			Select(null, column, row);
		}
		else
		{
			Select(_selectedPiece == piece ? null : piece, column, row);
		}
		return true;
	}
	
	public void HandleSingleTouchMoved(FTouch touch)
	{
	}
	
	public void HandleSingleTouchEnded(FTouch touch)
	{
	}
	
	public void HandleSingleTouchCanceled(FTouch touch)
	{
	}
}
