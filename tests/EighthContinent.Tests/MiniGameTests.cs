/*
 * Plays the Scavenge and Persuade practice games from the Extras page through a host player, and
 * reads the stage back to find moves. Board turns the pieces on show into a grid of cells, and
 * each test turns piece types into integer kinds. Moves and Run search that grid for swaps that
 * make a line of three. Swap taps the two pieces and runs frames before the stage is read again.
 * The generator is seeded, so the first or best move found is the same on every run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MiniGameTests
{
	// the boards are random, from a seeded generator so that each run plays the same games: the tests find their moves on them
	static HostPlayer StartAtExtras()
	{
		UnityEngine.Random.InitState(1);
		HostPlayer host = new HostPlayer(800, 480, Path.GetTempFileName());
		// Marks the game as completed before Start, so the title's Extras button opens the
		// practice page rather than its locked notice.
		Preferences.SetCompleted(true);
		host.Start();
		TapButton(host, host.Visible().First(s => s.name == "Extras"));
		return host;
	}

	// taps the top edge of the button under a label, clear of the buttons stacked below it
	static void TapButton(HostPlayer host, HostPlayer.Shown label)
	{
		List<HostPlayer.Shown> shown = host.Visible();
		// Only entries before the label's own are searched, and the last sprite there that
		// contains the label's centre is taken as its button, so a button must be listed before
		// the label drawn on it.
		HostPlayer.Shown button = shown.Take(shown.FindIndex(s => s.node == label.node)).Last(s => s.kind == "sprite" && s.bounds.Contains(label.center));
		host.Tap(new Vector2(label.center.x, button.bounds.yMax - 2));
	}

	static HostPlayer.Shown Label(HostPlayer host, string text, int index = 0)
	{
		// Labels match by prefix, and index picks among them in shown order; ElementAt throws if
		// there are fewer matches.
		return host.Visible().Where(s => s.kind == "label" && s.name.StartsWith(text)).ElementAt(index);
	}

	static int Bar(HostPlayer host)
	{
		// The last bar sprite other than the background holds the value after its four-character
		// prefix, so "bar_42" gives 42.
		return int.Parse(host.Visible().Last(s => s.name.StartsWith("bar_") && s.name != "bar_background").name.Substring(4));
	}

	// the pieces on show by cell (column, row from the bottom left) with where they are on the stage
	static Dictionary<(int, int), (T piece, Vector2 at)> Board<T>(HostPlayer host) where T : FContainer
	{
		// Keyed by piece, so the several nodes inside one piece record it only once, at its origin
		// in stage coordinates.
		var pieces = new Dictionary<T, Vector2>();
		foreach (HostPlayer.Shown s in host.Visible())
		{
			// The walk starts at the container, so only nodes inside a T are counted, not a T
			// shown by itself.
			FNode node = s.node.container;
			while (node != null && !(node is T)) node = node.container;
			if (node != null) pieces[(T)node] = node.LocalToGlobal(Vector2.zero);
		}
		float left = pieces.Values.Min(p => p.x), bottom = pieces.Values.Min(p => p.y);
		// The cell size is the spread of x over seven steps, so the leftmost and the rightmost of
		// the eight columns must each hold a piece; rows use the same size, counted from the
		// lowest piece.
		float cell = (pieces.Values.Max(p => p.x) - left) / 7;
		// With left at 100 and the rightmost piece at 380 the cell is 40, so a piece at x 220
		// lands in column (220 - 100) / 40 = 3.
		return pieces.ToDictionary(p => (Mathf.RoundToInt((p.Value.x - left) / cell), Mathf.RoundToInt((p.Value.y - bottom) / cell)), p => (p.Key, p.Value));
	}

	// the pieces of the longest run through a cell whose pieces all fit one kind
	static List<(int, int)> Run(Func<int, int, int> kind, int c, int r, int dc, int dr, int wild)
	{
		// Each kind below wild is tried as the run's kind; only a strictly longer run replaces the
		// best, and wild 0 returns an empty list.
		List<(int, int)> best = new List<(int, int)>();
		for (int k = 0; k < wild; k++)
		{
			// A step fits when it stays on the 8 by 8 board and its kind is k or from wild up;
			// negative kinds never fit.
			Func<int, bool> fits = i => c + i * dc >= 0 && c + i * dc < 8 && r + i * dr >= 0 && r + i * dr < 8 && (kind(c + i * dc, r + i * dr) == k || kind(c + i * dc, r + i * dr) >= wild);
			if (!fits(0)) continue;
			// The run grows both ways from the cell, so in a row of kinds 1, 0, W, 0, 0, starting
			// at W with k = 0, it covers the last four cells.
			int from = 0, to = 0;
			while (fits(from - 1)) from--;
			while (fits(to + 1)) to++;
			if (to - from + 1 > best.Count) best = Enumerable.Range(from, to - from + 1).Select(i => (c + i * dc, r + i * dr)).ToList();
		}
		return best;
	}

	// every swap of neighbours that makes a line, with the cells played; kinds from wild up fit any
	static List<((int, int) a, (int, int) b, List<(int, int)> line)> Moves(int[,] kinds, int wild)
	{
		var moves = new List<((int, int), (int, int), List<(int, int)>)>();
		// Pairing only right and upper neighbours reaches each adjacent pair once; the bound check
		// drops pairs that would run off the top or right edge.
		for (int c = 0; c < 8; c++) for (int r = 0; r < 8; r++) foreach (var (dc, dr) in new[] { (1, 0), (0, 1) })
		{
			if (c + dc > 7 || r + dr > 7) continue;
			// The swap is made on a copy, so the caller's grid is unchanged for the next pair.
			int[,] k = (int[,])kinds.Clone();
			(k[c, r], k[c + dc, r + dr]) = (k[c + dc, r + dr], k[c, r]);
			List<(int, int)> line = new List<(int, int)>();
			// Only runs through the two moved cells are checked, across and up; Union merges runs
			// of three or more, so a cross counts its centre once.
			foreach (var (x, y) in new[] { (c, r), (c + dc, r + dr) }) foreach (var (ddc, ddr) in new[] { (1, 0), (0, 1) })
			{
				List<(int, int)> run = Run((i, j) => k[i, j], x, y, ddc, ddr, wild);
				if (run.Count >= 3) line = line.Union(run).ToList();
			}
			// Line cells are positions after the swap: cell a holds the piece that was at b.
			if (line.Count > 0) moves.Add(((c, r), (c + dc, r + dr), line));
		}
		return moves;
	}

	static void Swap<T>(HostPlayer host, Dictionary<(int, int), (T piece, Vector2 at)> board, (int, int) a, (int, int) b) where T : FContainer
	{
		host.Tap(board[a].at);
		host.Tap(board[b].at);
		host.RunFrames(45);
	}

	[Fact]
	public void ScavengePracticeEasyPlaysFromExtrasAndCountsTheGame()
	{
		HostPlayer host = StartAtExtras();
		TapButton(host, Label(host, "Easy"));
		host.Execute("tap Start!");
		int framesSinceStart = 15;

		var board = Board<ScavengeBoardPiece>(host);
		// Types are numbered in order of first appearance; passing their count as wild leaves no
		// kind that fits any other.
		List<string> names = board.Values.Select(p => p.piece.typeName).Distinct().ToList();
		int[,] kinds = new int[8, 8];
		foreach (var cell in board) kinds[cell.Key.Item1, cell.Key.Item2] = names.IndexOf(cell.Value.piece.typeName);
		var move = Moves(kinds, names.Count).First();
		var swapped = new Dictionary<(int, int), (int, int)> { [move.a] = move.b, [move.b] = move.a };
		// Each line cell is mapped back through swapped to the piece that stands there before the
		// swap, which is the piece that will be in the line.
		List<ScavengeBoardPiece> lined = move.line.Select(c => board[swapped.GetValueOrDefault(c, c)].piece).ToList();
		Swap(host, board, move.a, move.b);
		// With the 15 before, 15 + 34 + 45 = 94 frames have run.
		framesSinceStart += 2 * 17 + 45;

		// the line is gone and the time it earned shows on the bar
		Assert.Empty(Board<ScavengeBoardPiece>(host).Values.Select(p => p.piece).Intersect(lined));
		// The bar must beat what the time left alone would show: 94 / 30 is about 3.13, and (60 -
		// 3.13) / 60 * 85 is about 80.6, which rounds to 81.
		Assert.True(Bar(host) > Mathf.RoundToInt((60 - framesSinceStart / 30f) / 60 * 85));

		host.Execute("wait 62");
		// No shown node sits two containers below a board piece, so the board is gone.
		Assert.DoesNotContain(host.Visible(), s => s.node.container?.container is ScavengeBoardPiece);
		host.Tap(host.Visible().Last(s => s.name == "Bad luck!" || s.name.StartsWith("New best")).center);
		Assert.Equal("Played: 1", Label(host, "Played:").name);
	}

	// a board on which no swap makes a line, with special pieces at (2, 3) and (5, 6); it has yet to settle
	class LockedBoard : ScavengeBoard
	{
		public ScavengeBoardPiece[,] pieces => _pieces;

		public LockedBoard(ScavengeMiniGame parent) : base(8, parent)
		{
			_pieces = new ScavengeBoardPiece[8, 8];
			for (int c = 0; c < 8; c++) for (int r = 0; r < 8; r++)
				AddPiece(ScavengeBoardPiece.GetBoardPiece(new[] { "Brick", "Rags", "Rubble" }[(c + 2 * r) % 3], (c, r) is (2, 3) or (5, 6), false), c, r, GetCellY(r));
			_busy = true;
		}

		// the ordinary pieces' kinds by cell; special pieces are -1, which fits no kind
		public int[,] Kinds()
		{
			// Names come only from ordinary pieces, so their indexes do not depend on the special
			// pieces.
			List<string> names = pieces.Cast<ScavengeBoardPiece>().Where(p => !p.isSpecial).Select(p => p.typeName).Distinct().ToList();
			int[,] kinds = new int[8, 8];
			for (int c = 0; c < 8; c++) for (int r = 0; r < 8; r++) kinds[c, r] = pieces[c, r].isSpecial ? -1 : names.IndexOf(pieces[c, r].typeName);
			return kinds;
		}
	}

	[Fact]
	public void ScavengeBoardThatSettlesWithNoMoveRerollsItsOrdinaryPieces()
	{
		HostPlayer host = StartAtExtras();
		TapButton(host, Label(host, "Easy"));
		host.Execute("tap Start!");
		LockedBoard board = new LockedBoard((ScavengeMiniGame)Board<ScavengeBoardPiece>(host).Values.First().piece.container.container.container.container);
		ScavengeBoardPiece[] special = { board.pieces[2, 3], board.pieces[5, 6] };
		// Wild 99 is above every kind, so only equal kinds match, and the -1 specials match
		// nothing.
		Assert.Empty(Moves(board.Kinds(), 99));

		board.HandleUpdate();
		// The special pieces are the same objects in the same cells, so only the ordinary pieces
		// were rerolled.
		Assert.Equal(special, new[] { board.pieces[2, 3], board.pieces[5, 6] });
		int[,] kinds = board.Kinds();
		Assert.NotEmpty(Moves(kinds, 99));
		// i / 8 is the column and i % 8 the row, so each of the 64 cells is checked across and up
		// for a line of three that is already made.
		Assert.All(Enumerable.Range(0, 64), i => Assert.True(Run((c, r) => kinds[c, r], i / 8, i % 8, 1, 0, 99).Count < 3 && Run((c, r) => kinds[c, r], i / 8, i % 8, 0, 1, 99).Count < 3));
	}

	// the opponent's levels by type, from the rows "Logic: strong" and so on
	static int[] Levels(HostPlayer host)
	{
		// A word's place plus one is the level, so "Logic: strong" gives 3 and any other word
		// gives 0.
		return PersuadeGameData.PERSUASION_TYPE_NAMES.Select(n => 1 + Array.IndexOf(new[] { "weak", "fair", "strong" }, Label(host, n + ": ").name.Substring(n.Length + 2))).ToArray();
	}

	static int Turns(HostPlayer host)
	{
		// Single-digit sprites read left to right make the number, so sprites 2 and 0 give 20.
		return int.Parse(string.Concat(host.Visible().Where(s => s.kind == "sprite" && s.name.Length == 1 && char.IsDigit(s.name[0])).OrderBy(s => s.center.x).Select(s => s.name)));
	}

	static HostPlayer.Shown Result(HostPlayer host)
	{
		return host.Visible().LastOrDefault(s => s.kind == "label" && (s.name.StartsWith("New best") || s.name.StartsWith("Won with") || s.name.StartsWith("Hmmm")));
	}

	// the move of most points (levels of the typed pieces played)
	static void PlayBestMove(HostPlayer host)
	{
		var board = Board<PersuadePiece>(host);
		int[,] kinds = new int[8, 8];
		foreach (var cell in board) kinds[cell.Key.Item1, cell.Key.Item2] = cell.Value.piece.type;
		int[] levels = Levels(host);
		// Cells of kind 5 and up score nothing; OrderByDescending is stable, so a tie keeps the
		// earliest move.
		var move = Moves(kinds, PersuadePiece.TYPE_WILDCARD).OrderByDescending(m => m.line.Sum(p => kinds[p.Item1, p.Item2] < 5 ? levels[kinds[p.Item1, p.Item2]] : 0)).First();
		Swap(host, board, move.a, move.b);
	}

	[Fact]
	public void PersuadePracticeMovesScoreAndAWinGoesToTheWinPage()
	{
		HostPlayer host = StartAtExtras();
		TapButton(host, Label(host, "Easy", 1));
		host.Execute("tap Start");
		Assert.Equal(20, Turns(host));
		Assert.Equal(0, Bar(host));

		PlayBestMove(host);
		Assert.Equal(19, Turns(host));
		Assert.True(Bar(host) > 0);

		// There are at most 19 more moves after the first, matching the 20 turns, and the loop
		// stops once a result shows.
		for (int move = 1; move < 20 && Result(host) == null; move++)
		{
			PlayBestMove(host);
		}
		Assert.DoesNotContain("not convinced", Result(host).name);
		host.Tap(Result(host).center);
		// Index 4 takes the fifth label that starts with "Won:".
		Assert.Equal("Won: 1", Label(host, "Won:", 4).name);
	}

	[Fact]
	public void PersuadeWinOnTheLastTurnIsAWin()
	{
		HostPlayer host = StartAtExtras();
		TapButton(host, Label(host, "Easy", 1));
		host.Execute("tap Start");
		PersuadeMiniGame game = (PersuadeMiniGame)Board<PersuadePiece>(host).Values.First().piece.container.container.container.container;
		game.gameData.turnsRemaining = 1;
		// One turn left and one point short, so the next move reaches the score on the last turn.
		game.gameData.persuasionScore = game.gameData.persuasionRequired - 1;

		PlayBestMove(host);
		Assert.StartsWith("Won with 0", Result(host).name);
	}

	[Fact]
	public void DifficultyWordsGiveTheirLevelsAndNoneGivesNormal()
	{
		// null falls back to 1, the same as "normal".
		Assert.Equal(new[] { 0, 1, 2, 3, 1 }, new[] { "easy", "normal", "hard", "insane", null }.Select(MiniGameConstants.GetDifficulty));
	}
}
