using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void AMeteorBelowTheScreenGoes()
    {
        Program.Begin();
        Program.Command("Play");
        Object.FindObjectOfType<spawnmeteor>().spawn();
        Object.FindObjectOfType<spawnmeteor>().spawn();
        var meteors = Object.All<Meteor>();
        meteors[0].transform.position = new Vector3(50, -4.4f, -2);
        meteors[1].transform.position = new Vector3(50, 0, -2);
        Program.Command("w 10");
        Assert.Equal([meteors[1]], Object.All<Meteor>());
    }
}
