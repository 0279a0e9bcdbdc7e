/*
 * Plays one game through Program.Command, checking the printed objects and score, steering a
 * meteor by hand into the ship, then quitting and restarting; Command still runs after the quit
 * because only Main checks Application.isPlaying.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void PlaysAWholeGame()
    {
        Program.Begin();
        Program.Command("Play");
        Program.Command("d 1");
        Program.Command("a 1");
        Assert.Equal("Main Camera 0 0, Spaceship 0.2 -4, Block 0 -5.5, Spawner 0 0, Score 0 0, Game Manager 0 0, score 5", Program.Command("w 48"));
        Program.Command("w 5");
        var meteor = Assert.Single(Object.All<Meteor>()).transform;
        Assert.InRange(meteor.position.y, 9, 10);
        // This is the ship's printed position, so the two transforms overlap on the next step.
        meteor.position = new Vector3(0.2f, -4, -2);
        Program.Command("w 1");
        meteor.position = new Vector3(50, -5, -2);
        Assert.Equal("Main Camera 0 0, Block 0 -5.5, Spawner 0 0, Score 0 0, Game Over 0 0, Game Manager 0 0, score 16", Program.Command("w 100"));
        Program.Command("QuitGame");
        Assert.False(Application.isPlaying);
        Assert.Contains("Spaceship", Program.Command("Restartgame"));
    }
}
