using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scavenge board: size x size cells of 40 units centred on the board's origin, cell [0, 0] at
/// the bottom left. Tap a piece, then a neighbour, to swap them; a line of three or more of one
/// type is removed and the pieces above fall, else the two swap back. A special piece is
/// collected when it reaches the bottom row.
/// </summary>
public class ScavengeBoard : FContainer, FSingleTouchableInterface
{
	public const float CELL_SIZE = 40;
	/// <summary>
	/// Units a second that pieces move at when swapping or falling.
	/// </summary>
	public const float PIECE_SPEED = 320;
	
	protected int _size;
	protected float _halfSize;
	protected ScavengeMiniGame _parent;
	protected ScavengeTheme _theme;
	protected int _difficulty;
	
	protected FContainer _pieceLayer;
	/// <summary>
	/// Null until filled and after the pieces are discarded.
	/// </summary>
	protected ScavengeBoardPiece[,] _pieces;
	
	protected ScavengeBoardPiece _selectedPiece;
	protected int _selectedColumn;
	protected int _selectedRow;
	
	/// <summary>
	/// The last swap, undone if it makes no line once the pieces arrive.
	/// </summary>
	protected bool _swapPending;
	protected int _swapColumn1, _swapRow1, _swapColumn2, _swapRow2;
	
	/// <summary>
	/// True from a move until the board has settled with nothing left to remove or collect.
	/// </summary>
	protected bool _busy;
	protected bool _isPaused;
	
	public ScavengeBoard(int size, ScavengeMiniGame parent)
	{
		_size = size;
		_halfSize = size * CELL_SIZE * 0.5f;
		_parent = parent;
		_theme = parent.GetTheme();
		_difficulty = parent.GetDifficulty();
		
		// The background is tiled count x count over the board.
		int tilingCount = _theme.GetBackgroundTilingCount();
		float tileSize = size * CELL_SIZE / tilingCount;
		for (int i = 0; i < tilingCount; i++)
		{
			for (int j = 0; j < tilingCount; j++)
			{
				FSprite backgroundSprite = new FSprite(_theme.GetBackgroundName());
				backgroundSprite.scaleX = tileSize / backgroundSprite.element.sourceSize.x;
				backgroundSprite.scaleY = tileSize / backgroundSprite.element.sourceSize.y;
				backgroundSprite.x = (i + 0.5f) * tileSize - _halfSize;
				backgroundSprite.y = (j + 0.5f) * tileSize - _halfSize;
				backgroundSprite.color = _theme.GetBackgroundColor();
				AddChild(backgroundSprite);
			}
		}
		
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
	
	/// <summary>
	/// Fills every cell from the theme, re-rolling any piece that would complete a line.
	/// </summary>
	public void FillWithoutMatches()
	{
		DiscardPieces();
		_pieces = new ScavengeBoardPiece[_size, _size];
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				ScavengeBoardPiece piece = _theme.GeneratePiece(_difficulty);
				while ((column >= 2 && IsSameType(piece, _pieces[column - 1, row]) && IsSameType(piece, _pieces[column - 2, row]))
					|| (row >= 2 && IsSameType(piece, _pieces[column, row - 1]) && IsSameType(piece, _pieces[column, row - 2])))
				{
					piece = _theme.GeneratePiece(_difficulty);
				}
				AddPiece(piece, column, row, GetCellY(row));
			}
		}
	}
	
	/// <summary>
	/// Clears the board and stops input. Safe to call from inside the board's own callbacks.
	/// </summary>
	public void DiscardPieces()
	{
		Deselect();
		_pieceLayer.RemoveAllChildren();
		_pieces = null;
		_swapPending = false;
		_busy = false;
	}
	
	public void Pause()
	{
		_isPaused = true;
	}
	
	public void Resume()
	{
		_isPaused = false;
	}
	
	/// <summary>
	/// Moves the pieces on towards their cells; once all have arrived, removes lines, undoes a swap
	/// that made none, or collects a special piece from the bottom row.
	/// </summary>
	public void HandleUpdate()
	{
		_theme.Update(Time.deltaTime);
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
				ScavengeBoardPiece piece = _pieces[column, row];
				piece.Update();
				piece.x = MoveTowards(piece.x, GetCellX(column), step);
				piece.y = MoveTowards(piece.y, GetCellY(row), step);
				moving |= piece.x != GetCellX(column) || piece.y != GetCellY(row);
			}
		}
		
		if (!moving && _busy)
		{
			Resolve();
		}
	}
	
	protected void Resolve()
	{
		List<List<ScavengeBoardPiece>> lines = FindLines();
		if (lines.Count > 0)
		{
			_swapPending = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string soundEffect = ScavengeBoardPiece.TYPE_DATA_DICTIONARY[lines[i][0].typeName].soundEffect;
				if (soundEffect != null)
				{
					EighthContinentBehaviour.INSTANCE.soundPlayer.PlaySoundEffect(soundEffect);
				}
				for (int j = 0; j < lines[i].Count; j++)
				{
					RemovePiece(lines[i][j]);
				}
				_parent.PiecesMatched(lines[i].Count);
			}
			Refill();
		}
		else if (_swapPending)
		{
			_swapPending = false;
			SwapPieces(_swapColumn1, _swapRow1, _swapColumn2, _swapRow2);
		}
		else
		{
			for (int column = 0; column < _size; column++)
			{
				ScavengeBoardPiece piece = _pieces[column, 0];
				if (piece.isWinning)
				{
					// This ends the game, which discards the pieces.
					_parent.CollectedWinningPiece(piece);
					return;
				}
				if (piece.isSpecial)
				{
					_parent.CollectedSpecialPiece(piece);
					RemovePiece(piece);
					Refill();
					return;
				}
			}
			_busy = false;
		}
	}
	
	/// <summary>
	/// Lines of three or more ordinary pieces of one type; lines that cross are one group.
	/// </summary>
	protected List<List<ScavengeBoardPiece>> FindLines()
	{
		List<List<ScavengeBoardPiece>> lines = new List<List<ScavengeBoardPiece>>();
		Dictionary<ScavengeBoardPiece, List<ScavengeBoardPiece>> lineOfPiece = new Dictionary<ScavengeBoardPiece, List<ScavengeBoardPiece>>();
		for (int direction = 0; direction < 2; direction++)
		{
			for (int a = 0; a < _size; a++)
			{
				int start = 0;
				for (int b = 1; b <= _size; b++)
				{
					if (b < _size && IsSameType(GetPiece(direction, a, b), GetPiece(direction, a, start)))
					{
						continue;
					}
					if (b - start >= 3)
					{
						List<ScavengeBoardPiece> line = new List<ScavengeBoardPiece>();
						for (int k = start; k < b; k++)
						{
							ScavengeBoardPiece piece = GetPiece(direction, a, k);
							List<ScavengeBoardPiece> crossedLine;
							if (!lineOfPiece.TryGetValue(piece, out crossedLine))
							{
								line.Add(piece);
								lineOfPiece[piece] = line;
							}
							else if (crossedLine != line)
							{
								// Takes in the line already found through this piece.
								lines.Remove(crossedLine);
								for (int m = 0; m < crossedLine.Count; m++)
								{
									lineOfPiece[crossedLine[m]] = line;
								}
								line.AddRange(crossedLine);
							}
						}
						lines.Add(line);
					}
					start = b;
				}
			}
		}
		return lines;
	}
	
	/// <summary>
	/// Direction 0 walks row a, direction 1 walks column a.
	/// </summary>
	protected ScavengeBoardPiece GetPiece(int direction, int a, int b)
	{
		return direction == 0 ? _pieces[b, a] : _pieces[a, b];
	}
	
	protected bool IsSameType(ScavengeBoardPiece piece1, ScavengeBoardPiece piece2)
	{
		return piece1 != null && piece2 != null && !piece1.isSpecial && !piece2.isSpecial && piece1.typeName == piece2.typeName;
	}
	
	protected void RemovePiece(ScavengeBoardPiece piece)
	{
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				if (_pieces[column, row] == piece)
				{
					_pieces[column, row] = null;
				}
			}
		}
		piece.RemoveFromContainer();
	}
	
	/// <summary>
	/// Drops the pieces into the gaps below them and brings new ones in from above the board.
	/// </summary>
	protected void Refill()
	{
		Deselect();
		for (int column = 0; column < _size; column++)
		{
			int row = 0;
			for (int fromRow = 0; fromRow < _size; fromRow++)
			{
				if (_pieces[column, fromRow] != null)
				{
					_pieces[column, row] = _pieces[column, fromRow];
					if (fromRow != row)
					{
						_pieces[column, fromRow] = null;
					}
					row++;
				}
			}
			for (int newPieceIndex = 0; row < _size; row++, newPieceIndex++)
			{
				ScavengeBoardPiece piece = _parent.GetSpecialPiece();
				if (piece == null)
				{
					piece = _theme.GeneratePiece(_difficulty);
				}
				AddPiece(piece, column, row, _halfSize + (newPieceIndex + 0.5f) * CELL_SIZE);
			}
		}
		_busy = true;
	}
	
	protected void AddPiece(ScavengeBoardPiece piece, int column, int row, float y)
	{
		// Piece art is 128 units across.
		piece.scale = CELL_SIZE / 128f;
		piece.x = GetCellX(column);
		piece.y = y;
		_pieces[column, row] = piece;
		_pieceLayer.AddChild(piece);
	}
	
	protected void SwapPieces(int column1, int row1, int column2, int row2)
	{
		ScavengeBoardPiece piece = _pieces[column1, row1];
		_pieces[column1, row1] = _pieces[column2, row2];
		_pieces[column2, row2] = piece;
		_busy = true;
	}
	
	protected void Deselect()
	{
		if (_selectedPiece != null)
		{
			_selectedPiece.isSelected = false;
			_selectedPiece = null;
		}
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
	/// game is in progress, unpaused and the board has settled.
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
		if (_pieces == null || _busy || _isPaused || _parent.GetState() != ScavengeMiniGame.STATE_GAME_IN_PROGRESS)
		{
			return true;
		}
		
		ScavengeBoardPiece piece = _pieces[column, row];
		if (_selectedPiece != null && Mathf.Abs(column - _selectedColumn) + Mathf.Abs(row - _selectedRow) == 1)
		{
			Deselect();
			SwapPieces(_selectedColumn, _selectedRow, column, row);
			_swapPending = true;
			_swapColumn1 = _selectedColumn;
			_swapRow1 = _selectedRow;
			_swapColumn2 = column;
			_swapRow2 = row;
		}
		else if (_selectedPiece == piece)
		{
			Deselect();
		}
		else
		{
			Deselect();
			_selectedPiece = piece;
			_selectedColumn = column;
			_selectedRow = row;
			piece.isSelected = true;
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
