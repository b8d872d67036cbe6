/*
 * Pins the garland's light count, sample positions and lifetimes, one light at step 30, and the
 * cube's angles.
 */
using UnityEngine;
using Xunit;

public class JobTests {

    [Fact]
    public void GarlandSpiralsUpToFinishPos() {
        var lights = Program.StringGarland();
        Assert.Equal(17, lights.Count);
        Assert.Equal("(4.51, 0.98, -1.64)", $"{lights[1].transform.position}");
        Assert.Equal("(1.04, 15.44, 0.41)", $"{lights[16].transform.position}");
        Assert.All(lights[1..], light => Assert.InRange(light.particleSystem.startLifetime, 2, 7));
        Assert.Single(Program.StringGarland(30));
    }

    [Fact]
    public void RotaterrrTurnsByAngleDegreesASecond() {
        // The expected value is (0, 90, 180) scaled by two frames of 0.25 s, which is 0.5.
        Assert.Equal(new Vector3(0, 45, 90), Program.TurnCube(new(0, 90, 180), 0.25f, 2));
    }
}
