using UnityEngine;

/// <summary>
/// Base of the scavenge and persuade boards: size x size cells of 40 units centred on the board's
/// origin, cell [0, 0] at the bottom left. Tap a piece, then a neighbour, to swap them; the pieces
/// move on towards their cells, and fall into the gaps below them.
/// </summary>
public abstract class SwapPieceBoard<T> : FContainer, FSingleTouchableInterface where T : FContainer
{
	public const float CELL_SIZE = 40;
	/// <summary>
	/// Units a second that pieces move at when swapping or falling.
	/// </summary>
	public const float PIECE_SPEED = 320;
	
	protected int _size;
	protected float _halfSize;
	
	protected FContainer _pieceLayer;
	/// <summary>
	/// Null until filled.
	/// </summary>
	protected T[,] _pieces;
	
	protected T _selectedPiece;
	protected int _selectedColumn;
	protected int _selectedRow;
	
	/// <summary>
	/// The last swap, played or undone once the pieces arrive.
	/// </summary>
	protected bool _swapPending;
	protected int _swapColumn1, _swapRow1, _swapColumn2, _swapRow2;
	
	/// <summary>
	/// True from a move until the board has settled.
	/// </summary>
	protected bool _busy;
	
	protected SwapPieceBoard(int size)
	{
		_size = size;
		_halfSize = size * CELL_SIZE * 0.5f;
		_pieceLayer = new FContainer();
	}
	
	/// <summary>
	/// Whether a tap may select or swap pieces now.
	/// </summary>
	protected abstract bool IsAcceptingMoves();
	
	/// <summary>
	/// Selects the piece of the cell, or none when null.
	/// </summary>
	protected abstract void Select(T piece, int column, int row);
	
	/// <summary>
	/// A new piece for a gap at the top of a column.
	/// </summary>
	protected abstract T CreatePiece();
	
	protected abstract void UpdatePiece(T piece);
	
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
	/// Updates each piece and moves it on towards its cell; true while any is still moving.
	/// </summary>
	protected bool MovePieces()
	{
		bool moving = false;
		float step = PIECE_SPEED * Time.deltaTime;
		for (int column = 0; column < _size; column++)
		{
			for (int row = 0; row < _size; row++)
			{
				T piece = _pieces[column, row];
				UpdatePiece(piece);
				piece.x = MoveTowards(piece.x, GetCellX(column), step);
				piece.y = MoveTowards(piece.y, GetCellY(row), step);
				moving |= piece.x != GetCellX(column) || piece.y != GetCellY(row);
			}
		}
		return moving;
	}
	
	/// <summary>
	/// Drops the pieces into the empty cells below them and brings new ones in from above the board.
	/// </summary>
	protected void DropPieces()
	{
		for (int column = 0; column < _size; column++)
		{
			int row = 0;
			for (int fromRow = 0; fromRow < _size; fromRow++)
			{
				T piece = _pieces[column, fromRow];
				if (piece != null)
				{
					_pieces[column, fromRow] = null;
					_pieces[column, row] = piece;
					row++;
				}
			}
			for (int newPieceIndex = 0; row < _size; row++, newPieceIndex++)
			{
				AddPiece(CreatePiece(), column, row, _halfSize + (newPieceIndex + 0.5f) * CELL_SIZE);
			}
		}
	}
	
	protected void AddPiece(T piece, int column, int row, float y)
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
		T piece = _pieces[column1, row1];
		_pieces[column1, row1] = _pieces[column2, row2];
		_pieces[column2, row2] = piece;
		_busy = true;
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
	/// board has settled and accepts moves.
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
		if (_pieces == null || _busy || !IsAcceptingMoves())
		{
			return true;
		}
		
		T piece = _pieces[column, row];
		if (_selectedPiece != null && Mathf.Abs(column - _selectedColumn) + Mathf.Abs(row - _selectedRow) == 1)
		{
			_swapPending = true;
			_swapColumn1 = _selectedColumn;
			_swapRow1 = _selectedRow;
			_swapColumn2 = column;
			_swapRow2 = row;
			Select(null, column, row);
			SwapPieces(_swapColumn1, _swapRow1, _swapColumn2, _swapRow2);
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
