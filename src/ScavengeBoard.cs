using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scavenge board: a line of three or more of one type is removed and the pieces above fall,
/// else the two swapped pieces swap back. A special piece is collected when it reaches the bottom
/// row. The pieces are null after they are discarded; the board is busy from a move until it has
/// settled with nothing left to remove or collect and a move to make: a board left with no swap
/// that makes a line has its ordinary pieces re-rolled in place.
/// </summary>
public class ScavengeBoard : SwapPieceBoard<ScavengeBoardPiece>
{
	protected ScavengeMiniGame _parent;
	protected ScavengeTheme _theme;
	protected int _difficulty;
	protected bool _isPaused;
	
	public ScavengeBoard(int size, ScavengeMiniGame parent) : base(size)
	{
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
		
		AddChild(_pieceLayer);
	}
	
	/// <summary>
	/// Fills every cell from the theme, re-rolling any piece that would complete a line. The board
	/// then settles as after a move, so it gets a move if it has none.
	/// </summary>
	public void FillWithoutMatches()
	{
		DiscardPieces();
		_pieces = new ScavengeBoardPiece[_size, _size];
		RollOrdinaryPieces();
		_busy = true;
	}
	
	/// <summary>
	/// Rolls each empty cell and ordinary piece anew from the theme in place, re-rolling any piece
	/// that would complete a line; the special pieces stay where they are.
	/// </summary>
	protected void RollOrdinaryPieces()
	{
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				ScavengeBoardPiece oldPiece = _pieces[column, row];
				if (oldPiece != null && oldPiece.isSpecial)
				{
					continue;
				}
				ScavengeBoardPiece piece = _theme.GeneratePiece(_difficulty);
				while ((column >= 2 && IsSameType(piece, _pieces[column - 1, row]) && IsSameType(piece, _pieces[column - 2, row]))
					|| (row >= 2 && IsSameType(piece, _pieces[column, row - 1]) && IsSameType(piece, _pieces[column, row - 2])))
				{
					piece = _theme.GeneratePiece(_difficulty);
				}
				if (oldPiece != null)
				{
					oldPiece.RemoveFromContainer();
				}
				AddPiece(piece, column, row, GetCellY(row));
			}
		}
	}
	
	/// <summary>
	/// Whether a swap of two neighbours makes a line.
	/// </summary>
	protected bool HasMove()
	{
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				for (int direction = 0; direction < 2; direction++)
				{
					int column2 = column + 1 - direction;
					int row2 = row + direction;
					if (column2 < _size && row2 < _size)
					{
						SwapPieces(column, row, column2, row2);
						bool madeLine = FindLines().Count > 0;
						SwapPieces(column, row, column2, row2);
						if (madeLine)
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// Clears the board and stops input. Safe to call from inside the board's own callbacks.
	/// </summary>
	public void DiscardPieces()
	{
		Select(null, 0, 0);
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
	/// that made none, collects a special piece from the bottom row, or re-rolls a board with no
	/// move.
	/// </summary>
	public void HandleUpdate()
	{
		_theme.Update(Time.deltaTime);
		if (_pieces == null)
		{
			return;
		}
		if (!MovePieces() && _busy)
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
			while (!HasMove())
			{
				RollOrdinaryPieces();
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
	
	protected void Refill()
	{
		Select(null, 0, 0);
		DropPieces();
		_busy = true;
	}
	
	protected override ScavengeBoardPiece CreatePiece()
	{
		ScavengeBoardPiece piece = _parent.GetSpecialPiece();
		return piece != null ? piece : _theme.GeneratePiece(_difficulty);
	}
	
	protected override void UpdatePiece(ScavengeBoardPiece piece)
	{
		piece.Update();
	}
	
	protected override bool IsAcceptingMoves()
	{
		return !_isPaused && _parent.GetState() == ScavengeMiniGame.STATE_GAME_IN_PROGRESS;
	}
	
	protected override void Select(ScavengeBoardPiece piece, int column, int row)
	{
		if (_selectedPiece != null)
		{
			_selectedPiece.isSelected = false;
		}
		_selectedPiece = piece;
		_selectedColumn = column;
		_selectedRow = row;
		if (piece != null)
		{
			piece.isSelected = true;
		}
	}
}
