/*
 * Parses each argument shaped name:level:score into a Scores record, then a delegate prints each
 * record and the highest score.
 */
using System;
using System.Linq;
using MinigameAPIClasses;

topHighScoresDelegate show = scores =>
{
	if (scores.Length == 0)
	{
		Console.WriteLine("no scores");
		return;
	}
	// Math.Max raises this starting floor to the first larger score.
	int best = MinigameAPIConst.LEVEL_SCORE_DEFAULT;
	foreach (Scores s in scores)
	{
		string level = s.level == MinigameAPIConst.LEVEL_DEFAULT ? "no level" : s.level.ToString();
		Console.WriteLine($"{s.username} {level} {s.score}");
		best = Math.Max(best, s.score);
	}
	Console.WriteLine($"best {best}");
};
show(args.Select(a => a.Split(':')).Select(p => new Scores { username = p[0], level = int.Parse(p[1]), score = int.Parse(p[2]) }).ToArray());
