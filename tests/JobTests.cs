/*
 * Runs a fresh Level through text frames and checks what Frame leaves behind: player position and
 * velocity, respawn point, sound, camera, platform and score. xUnit builds a new JobTests, and so
 * a new Level, for each test case, while Run feeds lines in Program's format of key names,
 * mouse=amount and touch=tag.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    Level level = new Level();

    Vector3 Player => level.player.transform.position;

    void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            level.Frame(line);
        }
    }

    [Fact]
    public void DriveWForwardSBackMouseSideways()
    {
        Run("w mouse=1");
        Assert.True(Player.z > 0 && Player.x > 0);
        Run("s mouse=-1", "s mouse=-1");
        Assert.True(level.events.rb.velocity.z < 0 && level.events.rb.velocity.x < 0);
    }

    [Fact]
    public void ReturnBuildsTheLevelAfresh()
    {
        // Input.GetKeyDown lowercases the key name, so the word return matches KeyCode.Return; the
        // rebuild is expected to put the player and respawn back at start despite the carpet
        // touch.
        Run("w", "touch=carpet1", "return");
        Assert.Equal(new Vector3(0, 1, 0), Player);
        Assert.Equal(new Vector3(0, 1, 0), level.events.transforms);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void CarpetSetsRespawnAndPlaysClipAtVoll(int carpet)
    {
        Run("touch=carpet" + carpet);
        AudioSource sound = level.player.GetComponent<AudioSource>();
        Assert.True(sound.isPlaying);
        Assert.Same(level.events.aud, sound.clip);
        Assert.Equal(level.events.voll, sound.volume);
        Assert.Equal(new Vector3(0, 1, 10 * carpet), level.events.transforms);
    }

    [Fact]
    public void GatanRespawnsAtTheLastCarpetTouched()
    {
        // The respawn is expected at the carpet touched last, carpet1 at z 10, not the furthest
        // one.
        Run("touch=carpet3", "touch=carpet1", "touch=gatan");
        Assert.Equal(new Vector3(0, 1, 10), Player);
    }

    [Fact]
    public void OnlyHinderKnocksThePlayerUp()
    {
        // Each touch is followed by an empty frame before the position is read.
        Run("touch=wall", "");
        Assert.Equal(new Vector3(0, 1, 0), Player);
        Run("touch=hinder", "");
        Assert.True(Player.y > 1);
    }

    [Fact]
    public void CameraFollowsAtItsOffset()
    {
        Run("w mouse=1", "w");
        Assert.Equal(Player + level.cam.offset, level.cam.transform.position);
    }

    [Fact]
    public void PlatformTurnsAtBothBounds()
    {
        // Expected x steps by 1 each frame and holds one extra frame at 2 and at -2 before
        // turning.
        float[] xs = new float[9];
        for (int i = 0; i < xs.Length; i++)
        {
            level.Frame("");
            xs[i] = level.platform.tuff.position.x;
        }
        Assert.Equal(new float[] { 1, 2, 2, 1, 0, -1, -2, -2, -1 }, xs);
    }

    [Fact]
    public void ScoreRisesWithDistanceAndHeightAndNeverFalls()
    {
        Run("touch=carpet2", "touch=gatan");
        Assert.Equal("5", level.board.scoretxt.text);
        Run("touch=hinder", "", "", "");
        Assert.Equal("10", level.board.scoretxt.text);
        Assert.Equal(2, level.board.play.pitch);
        Run("touch=carpet1", "touch=gatan");
        Assert.Equal("10", level.board.scoretxt.text);
    }
}
