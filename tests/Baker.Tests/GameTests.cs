/*
 * Runs the game's real entry point through reflection and checks its behaviour frame by frame.
 * Play installs a static frame hook on Engine, counts frames and hands each one to a test's step
 * callback. It presses Escape once the callback returns false, throws or reaches the frame limit.
 * Tests stage scenes by pressing keys or moving sprites between frames, then assert on sprites,
 * tile maps, the window and console output. The hook and the Windows Forms state are process-wide,
 * so the assembly attribute turns off parallel test runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Baker;
using SpriteCraftStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Baker.Tests
{
    // Each test runs the real Game.Main on the engine stand-in and drives it frame by frame.
    public class GameTests
    {
        /// <summary>
        /// Runs Game.Main. After each frame, step sees the engine and the frame's number (from 1);
        /// keys it presses reach the game's next frame. The run is ended with Escape when step
        /// returns false or after maxFrames; returns the number of frames the game ran.
        /// </summary>
        static int Play(Func<Engine, int, bool> step, int maxFrames = 400)
        {
            // Holds an exception thrown by step so it does not travel through the game's loop. It
            // is rethrown only after Main has returned and the hook is cleared.
            Exception failure = null;
            int frame = 0;
            // Once set, later frames skip step, so a finished or failed test is not called again
            // while the Escape press takes effect.
            bool ending = false;
            Engine.FrameHook = engine =>
            {
                frame++;
                // This guard sits outside the try, so its exception escapes into the game loop
                // instead of letting a run hang. With the default 400 it fires on frame 421.
                if (frame > maxFrames + 20)
                    throw new TimeoutException("Escape did not end the game");
                if (ending)
                    return;
                try
                {
                    // The frame limit ends the run even when step keeps returning true. With
                    // maxFrames 50, frame 50 sets ending.
                    ending = !step(engine, frame) || frame >= maxFrames;
                }
                catch (Exception e)
                {
                    // Recording the failure and setting ending makes the same frame press Escape,
                    // so Main still returns normally.
                    failure = e;
                    ending = true;
                }
                if (ending)
                    engine.Press(Keys.Escape);
            };
            try
            {
                // Main is non-public and static, so it is found through reflection and invoked
                // with no arguments. The call returns only when the game's loop ends.
                typeof(Game).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                // Cleared in finally so a later game run never calls this test's closure, even
                // when Main throws.
                Engine.FrameHook = null;
            }
            // ExceptionDispatchInfo rethrows with the original stack trace, so an assertion
            // failing inside step fails the test with its own message.
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            // The count includes frames run after ending was set. When a test's own Escape stops
            // the loop at once, frame 2 gives 2.
            return frame;
        }

        static Sprite S(Engine engine, string name)
        {
            // The cast lets tests read and set x, y, visible and frno directly.
            return (Sprite)engine.FindSprite(name);
        }

        static Form Window()
        {
            // Takes the last of the open forms as the game window.
            return Application.OpenForms.Cast<Form>().Last();
        }

        /// <summary>
        /// The order matters: the wave test indexes 0 and 3, and expects moves of -2, -2, +2 and +5
        /// per frame in this order.
        /// </summary>
        static readonly string[] Enemies = { "Zombie0", "Zombie1", "Zombie2", "Robot" };

        [Fact]
        public void StartShowsTheMenuOnARedScreenAndPlaysTheLevelSound()
        {
            // The level sound is observable only as printed text, so console output is captured.
            // The original writer is restored in finally.
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                Play((engine, frame) =>
                {
                    // Everything is checked on frame 1, and returning false ends the run right
                    // away.
                    Assert.Equal("Secret Curse", Window().Text);
                    Assert.Equal(new Size(1024, 768), Window().ClientSize);
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Window().BackColor.ToArgb());
                    Assert.True(S(engine, "Menu").visible);
                    Assert.False(S(engine, "Credits").visible);
                    Assert.False(S(engine, "gameover").visible);
                    // The hero starts at (0, 620).
                    Assert.Equal(0, S(engine, "nopink").x);
                    Assert.Equal(620, S(engine, "nopink").y);
                    return false;
                });
            }
            finally
            {
                Console.SetOut(console);
            }
            // The check runs after Main has returned, once all output has been written.
            Assert.Contains("sound Level (art/level.wav) on channel 0", output.ToString());
        }

        [Theory]
        [InlineData(Keys.S)]
        [InlineData(Keys.Enter)]
        public void SOrEnterHidesTheMainMenu(Keys key)
        {
            Play((engine, frame) =>
            {
                if (frame == 1)
                    engine.Press(key);
                // A key pressed during frame 1 reaches frame 2, so the menu shows only on frame 1
                // and stays hidden on frames 2 and 3.
                Assert.Equal(frame == 1, S(engine, "Menu").visible);
                return frame < 3;
            });
        }

        [Fact]
        public void HoldingCShowsTheCredits()
        {
            Play((engine, frame) =>
            {
                if (frame == 1)
                    engine.Press(Keys.C);
                if (frame == 5)
                    engine.Release(Keys.C);
                // C is first seen on frame 2, and its release on frame 5 is seen on frame 6. The
                // credits therefore show on frames 2 to 5 only.
                Assert.Equal(frame > 1 && frame <= 5, S(engine, "Credits").visible);
                return frame < 8;
            });
        }

        [Fact]
        public void ArrowsWalkTheHeroWithTheWalkAnimationAndTheScreenEdgeStopsHim()
        {
            var frames = new System.Collections.Generic.HashSet<int>();
            int stopped = -1;
            Play((engine, frame) =>
            {
                var hero = S(engine, "nopink");
                if (frame == 1)
                    engine.Press(Keys.Left);
                // At x 0, Left is blocked by the screen edge, so the hero stays at 0 through frame
                // 5.
                if (frame <= 5)
                    Assert.Equal(0, hero.x);
                if (frame == 5)
                    engine.Release(Keys.Left);
                if (frame == 6)
                    engine.Press(Keys.Right);
                if (frame > 6 && frame <= 36)
                {
                    // Right starts on frame 7 at 5 px per frame, so frame 7 gives x 5 and frame 36
                    // gives x 150. Walking right uses animation frames 0 to 4.
                    Assert.Equal(5 * (frame - 6), hero.x);
                    Assert.InRange(hero.frno, 0, 4);
                    frames.Add(hero.frno);
                }
                if (frame == 36)
                    engine.Release(Keys.Right);
                if (frame == 37)
                    engine.Press(Keys.Left);
                if (frame > 37 && frame <= 47)
                {
                    // Walking left from 150 gives x 145 on frame 38 and x 100 on frame 47. Walking
                    // left uses animation frames 5 to 9.
                    Assert.Equal(150 - 5 * (frame - 37), hero.x);
                    Assert.InRange(hero.frno, 5, 9);
                }
                if (frame == 47)
                    engine.Release(Keys.Left);
                // After the release the animation frame freezes, so frno from frame 48 must stay
                // the same while x holds at 100.
                if (frame == 48)
                    stopped = hero.frno;
                if (frame > 48)
                {
                    Assert.Equal(100, hero.x);
                    Assert.Equal(stopped, hero.frno);
                }
                return frame < 55;
            });
            // The set collects distinct frames seen while walking right. More than one proves the
            // walk was animated.
            Assert.True(frames.Count > 1, "the walk is animated");
        }

        [Fact]
        public void WalkingRightAt550ScrollsTheMapsAndWalkingLeftAt100ScrollsThemBackToTheirStart()
        {
            Play((engine, frame) =>
            {
                var hero = S(engine, "nopink");
                var fg = engine.FindTileMap("fg");
                var bg = engine.FindTileMap("bg");
                if (frame == 1)
                    engine.Press(Keys.Right);
                if (frame == 111)
                    Assert.Equal(550, hero.x);
                if (frame >= 111 && frame <= 125)
                {
                    Assert.Equal(550, hero.x);
                    Assert.Equal(-5 * (frame - 111), fg.x);
                    // While the hero holds at 550, fg moves 5 px per frame and bg 3 px every 7
                    // frames. By frame 125, fg is at -70 and bg at -6 (14 / 7 = 2 steps).
                    Assert.Equal(-3 * ((frame - 111) / 7), bg.x);
                }
                if (frame == 125)
                    engine.Release(Keys.Right);
                if (frame == 126)
                    engine.Press(Keys.Left);
                if (frame >= 216 && frame <= 230)
                {
                    // Walking left from 550 takes 90 frames to reach 100 on frame 216. The maps
                    // then return: on frame 230, fg is -70 + 70 = 0 and bg is -6 + 3 × 2 = 0.
                    Assert.Equal(100, hero.x);
                    Assert.Equal(-70 + 5 * (frame - 216), fg.x);
                    Assert.Equal(-6 + 3 * ((frame - 216) / 7), bg.x);
                }
                // Back at the start, the hero walks on and the maps stay put
                if (frame > 230)
                {
                    // On frame 240 the hero is at 50.
                    Assert.Equal(100 - 5 * (frame - 230), hero.x);
                    Assert.Equal(0, fg.x);
                    Assert.Equal(0, bg.x);
                }
                return frame < 240;
            });
        }

        [Fact]
        public void ZCastsASpellThatRemovesTheEnemyItHits()
        {
            // The spell's x on its first frame, used as the origin for checking its 10 px per
            // frame flight.
            float cast = 0;
            bool hit = false;
            Play((engine, frame) =>
            {
                var hero = S(engine, "nopink");
                var casting = S(engine, "castfull2");
                var spell = S(engine, "Spell1");
                var robot = S(engine, "Robot");
                if (frame == 1)
                    engine.Press(Keys.Right);
                if (frame == 2)
                {
                    engine.Release(Keys.Right);
                    // The robot is placed at 120, ahead of the hero now facing right at x 5. It is
                    // made visible so it lies in the spell's path.
                    robot.x = 120;
                    robot.visible = true;
                    engine.Press(Keys.Z);
                    engine.Release(Keys.Z);
                }
                if (frame == 3)
                {
                    Assert.False(hero.visible);
                    Assert.True(casting.visible);
                    Assert.Equal(hero.x, casting.x);
                    Assert.InRange(casting.frno, 0, 5);
                    Assert.Equal(0, spell.frno);
                    // The spell starts 30 px above the hero's bottom edge: hero.y - (ySize - 30).
                    Assert.Equal(hero.y - (hero.ySize - 30), spell.y);
                    cast = spell.x;
                }
                // Frames before the cast only set the scene.
                if (frame < 3)
                    return true;
                if (spell.visible)
                {
                    Assert.Equal(cast + 10 * (frame - 3), spell.x);
                    Assert.True(robot.visible);
                    // While the spell flies, the robot must still be visible; the hit is allowed
                    // up to frame 30.
                    return frame < 30;
                }
                // one of the first 30 frames: the spell hit the robot, which waits on its side
                Assert.False(robot.visible);
                Assert.Equal(0, robot.x);
                // Reaching this line proves a hit, which the final assertion requires.
                hit = true;
                return false;
            });
            Assert.True(hit);
        }

        [Fact]
        public void OneSpellFliesAtATimeAndIsResetWhenItLeavesTheScreen()
        {
            Play((engine, frame) =>
            {
                var spell = S(engine, "Spell1");
                // the hero starts facing left; Z on frame 2 comes while the first spell flies
                if (frame == 1 || frame == 2 || frame == 5)
                {
                    engine.Press(Keys.Z);
                    engine.Release(Keys.Z);
                }
                if (frame >= 2 && frame <= 4)
                {
                    Assert.True(spell.visible);
                    Assert.Equal(1, spell.frno);
                    // Facing left, the spell uses frame 1 and moves 10 px per frame: x is -10 on
                    // frame 2, -20 on frame 3 and -30 on frame 4.
                    Assert.Equal(-10 * (frame - 1), spell.x);
                }
                if (frame == 5)
                {
                    Assert.False(spell.visible);
                    // Past the screen edge the spell is hidden and x is reset to 0, so the Z press
                    // on frame 5 can cast again.
                    Assert.Equal(0, spell.x);
                }
                if (frame == 6)
                {
                    Assert.True(spell.visible);
                    // The new spell starts again from -10, so the earlier flight left no offset
                    // behind.
                    Assert.Equal(-10, spell.x);
                }
                return frame < 6;
            });
        }

        [Fact]
        public void ASpellRemovesAtMostOneEnemy()
        {
            Play((engine, frame) =>
            {
                var zombie0 = S(engine, "Zombie0");
                var zombie1 = S(engine, "Zombie1");
                if (frame == 1)
                {
                    // Both zombies are placed together on the spell's path, so one spell reaches
                    // both on the same frame.
                    zombie0.x = zombie1.x = -40;
                    zombie0.visible = zombie1.visible = true;
                    engine.Press(Keys.Z);
                }
                if (frame == 2)
                {
                    Assert.False(S(engine, "Spell1").visible);
                    Assert.False(zombie0.visible);
                    // The removed zombie is parked at 1024 while the other stays visible.
                    Assert.Equal(1024, zombie0.x);
                    Assert.True(zombie1.visible);
                }
                return frame < 2;
            });
        }

        [Fact]
        public void EnemiesComeInWavesAndWaitOnTheirSideOnceOffScreen()
        {
            int wave = 0;
            float[] before = null;
            Play((engine, frame) =>
            {
                var enemies = Enemies.Select(name => S(engine, name)).ToArray();
                // Until Zombie0 shows, no enemy may be visible. If no wave comes within 150
                // frames, the run ends and the final assertion fails.
                if (wave == 0 && !enemies[0].visible)
                {
                    Assert.All(enemies, enemy => Assert.False(enemy.visible));
                    return frame < 150;
                }
                if (wave == 0)
                {
                    wave = frame;
                    Assert.All(enemies, enemy => Assert.True(enemy.visible));
                    // On the wave's first frame every enemy is visible, and their x values are
                    // recorded to measure the next step.
                    before = enemies.Select(enemy => enemy.x).ToArray();
                    return true;
                }
                if (frame == wave + 1)
                {
                    Assert.Equal(new[] { before[0] - 2, before[1] - 2, before[2] + 2, before[3] + 5 }, enemies.Select(enemy => enemy.x));
                    // Zombie0, moving left, is placed so its next step takes it off screen. The
                    // Robot, moving right, is placed the same way at 1020.
                    enemies[0].x = -62;
                    enemies[3].x = 1020;
                    return true;
                }
                Assert.False(enemies[0].visible);
                // An enemy leaving on the left waits at 1024, and one leaving on the right waits
                // at 0, both hidden.
                Assert.Equal(1024, enemies[0].x);
                Assert.False(enemies[3].visible);
                Assert.Equal(0, enemies[3].x);
                return false;
            });
            Assert.NotEqual(0, wave);
        }

        [Fact]
        public void TouchingEnemiesCostsLivesWithAGraceSecondUntilTheGameEnds()
        {
            int gameover = -1, last = 0;
            int frames = Play((engine, frame) =>
            {
                var hero = S(engine, "nopink");
                var zombie = S(engine, "Zombie1");
                // Each frame the zombie is moved onto the hero's left half, so contact never
                // stops. Only the game's grace period limits how fast lives go.
                zombie.x = hero.x - hero.xSize / 2;
                zombie.y = hero.y;
                zombie.visible = true;
                if (gameover < 0 && S(engine, "gameover").visible)
                    gameover = engine.millis;
                last = engine.millis;
                return true;
            }, 600);
            Assert.True(frames < 600, "the loop ends when the lives run out");
            // Engine.Current no longer finds the hero after the game ends, so the engine's sprites
            // were purged.
            Assert.Null(Engine.Current.FindSprite("nopink"));
            // the game-over screen shows 3 lives before the end, and each life takes over a second
            Assert.True(gameover > 17000, "17 lives are lost first");
            // Three more lives at over a second each put the final frame 2.5 to 3.9 seconds after
            // game over appeared.
            Assert.InRange(last - gameover, 2500, 3900);
        }

        [Fact]
        public void F4SwitchesBetweenFullscreenAndWindow()
        {
            Play((engine, frame) =>
            {
                if (frame == 1 || frame == 2)
                {
                    // The first press, seen on frame 2, goes fullscreen; the second, seen on frame
                    // 3, restores the window.
                    engine.Press(Keys.F4);
                    engine.Release(Keys.F4);
                }
                if (frame == 2)
                {
                    Assert.True(engine.fullscreen);
                    Assert.Equal(FormBorderStyle.None, Window().FormBorderStyle);
                    // Fullscreen uses a borderless window sized to the primary screen.
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Window().Size);
                }
                if (frame == 3)
                {
                    Assert.False(engine.fullscreen);
                    Assert.Equal(new Size(1024, 768), Window().ClientSize);
                }
                return frame < 3;
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EscapeOrClosingTheWindowEndsTheGameAndPurgesTheEngine(bool close)
        {
            int frames = Play((engine, frame) =>
            {
                // Both branches end the game before the hook's own Escape. A run of exactly 2
                // frames shows that Escape and closing the window each stop the loop at once.
                if (frame == 2 && close)
                    Window().Close();
                else if (frame == 2)
                    engine.Press(Keys.Escape);
                return true;
            }, 50);
            Assert.Equal(2, frames);
            Assert.Null(Engine.Current.FindSprite("nopink"));
            // No form stays open, so the game window was closed and not just hidden.
            Assert.Empty(Application.OpenForms);
        }
    }
}
