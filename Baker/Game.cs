/*
 * Runs a side-scrolling game on the SpriteCraft engine from a single Main method. It first creates
 * the menu and screen sprites, the hero, three zombies, a robot, a spell and two tile maps. It
 * then loops once per displayed frame until lives reach 0 or the player quits. Each pass reads
 * events and held keys, moves the hero or scrolls the maps, fires and moves the spell, shows the
 * enemies after a random tick count, moves them, takes lives on contact, and resets sprites that
 * leave the screen. All state lives in locals shared across passes of the loop.
 */
namespace Baker
{
	public class Game
	{
		static void Main()
		{
			SpriteCraft.IEngine engine;
			SpriteCraft.ISprite hero,sprite0,sprite1,sprite2,robot,explosion;
			SpriteCraft.ITileMap fgmap,bgmap;
			SpriteCraft.ISprite mainmenu,credits,gover,spell,casting;
			// Per-frame horizontal step of the hero in pixels. The hero starts at x 0 and only
			// moves in 5 px steps, so it lands exactly on the x == 100 and x == 550 scroll checks.
			const int left = -5; 
			const int right = 5; 

			int xdelta = 0; 
			int ydelta = 0;
			// walked goes up by 5 per frame the right arrow is held and down by 5 per frame the
			// left arrow is held.
			int walked = 0;
			// bgsteps counts foreground scroll steps. Every 7th step moves the background 3 px, so
			// 7 steps move fgmap 35 px but bgmap only 3 px, giving a slower back layer.
			int bgsteps = 0;
			// ticks rises by 3 each frame, and the enemies are shown once it exceeds threshold.
			int threshold = 0;
			int ticks = 0;
			int spellxdelta =0;
			int spellydelta=0;
			int lives = 0;
			
			// hittime holds engine.millis at the moment the last life was lost.
			long hittime = 0;
			bool hit = false;
			bool right_ori = false;
			bool floor = false;
		
			lives = 20;
			engine = new SpriteCraft.EngineClass();
			engine.Init(0);
			engine.SST = "sst.SST";
			engine.title = "Secret Curse";
			engine.vMode = SpriteCraft.tagVideoMode.VMODE_1024x768;
			engine.background.r = 255;
			///creating  sprites
			mainmenu = engine.NewSprite("Menu","Menu",3,0,0);
			mainmenu.visible = true;
			if (mainmenu.visible)
				engine.PlaySound("Level", 0, null, 0);
			credits = engine.NewSprite("Credits","Credits",2,0,0);
			credits.visible = false;
			gover = engine.NewSprite("gameover","Gameover",1,0,0);
			gover.visible = false;
			hero = engine.NewSprite("nopink","player",5,0,620);
			hero.hotspot = SpriteCraft.tagHotspot.HotspotCenter;
			casting = engine.NewSprite("castfull2","casting",5,0,640);
			casting.hotspot = SpriteCraft.tagHotspot.HotspotCenter;
			casting.visible = false;
			sprite0 = engine.NewSprite("Zombie0","zombie",7,1024,580);
			sprite0.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			sprite0.visible = false;
			sprite1 = engine.NewSprite("Zombie1", "zombie", 4, 700, 610);
			sprite1.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			sprite1.visible = false;
			sprite2 = engine.NewSprite("Zombie2", "zombie", 7,0,650);
			sprite2.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			sprite2.visible = false;
			robot = engine.NewSprite("Robot", "Manticore", 7, 0, 600);
			robot.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			robot.visible = false;
			spell = engine.NewSprite("Spell1","Spell1", 5,500,600);
			spell.visible = false;
			explosion = engine.NewSprite("Explosion2", "Death", 4, 1024, 768);
			explosion.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			explosion.visible = false;
			//creating tilemaps
			fgmap = engine.NewPredefinedTileMap("fg", "Tmapfg", 99);
			fgmap.tileWidth = 1024;
			fgmap.tileHeight = 768;
			bgmap = engine.NewPredefinedTileMap("bg", "Tmapbg", 100);
			bgmap.tileWidth = 1024;
			bgmap.tileHeight = 768;
			
			hittime = 0;
			lives = 20;
			engine.vSync = true;
			System.Random randomgenerator = new System.Random();
			// Next(200)+100 gives 100 to 299. Because ticks grows by 3 per frame, the first wave
			// appears after 34 to 100 frames (threshold 100 is passed at ticks 102).
			threshold = randomgenerator.Next(200)+100;
			///main loop starts 
			while (lives > 0)
			{
				// Lives start at 20 and drop by one per hit, so the game-over screen is shown once
				// lives reach 3; the check below shows it again at 1 before the loop ends at 0.
				if (lives == 3)
					gover.visible = true;
				// The deltas are cleared every pass, so the hero only moves on frames where an
				// arrow key is held.
				xdelta = 0; 
				ydelta = 0; 
				// Only one queued event is read per frame, while arrow keys are read as held state
				// below.
				if (engine.NextEvent())
				{
					if (engine.EvtIsESC() || engine.EvtIsQuit())
					{
						break; 
						////pressing ESC or clicking window x button closes the program.
					}
					// F4 toggles between fullscreen and window.
					if (engine.EvtIsKeyDown() && (engine.EvtKey() == SpriteCraft.tagKeyVal.Key_F4))
					{
						engine.fullscreen = !(engine.fullscreen); ///switching from fs to window and vice versa
					}
				}
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					walked = walked - 5; 
					xdelta = left;
					right_ori = false;
					// Walking left only scrolls the foreground while the hero sits exactly at x ==
					// 100 and the foreground is scrolled left of its start, so the view never
					// scrolls back past the starting point.
					if ((hero.x == 100) && (fgmap.x < 0))
					{
						bgsteps = bgsteps - 1;
						xdelta = 0;
						fgmap.x= fgmap.x + 5;
						if (bgsteps == -7)
						{
							bgsteps = 0;
							bgmap.x = bgmap.x + 3;
						}
					}
				}
				if (lives == 1)
					gover.visible = true;
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_S))
				{
					mainmenu.visible = false;
				}
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_ENTER))
				{
					mainmenu.visible = false;
				}
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_C))
				{
					credits.visible = true;
				}
				if (engine.IsKeyReleasedNow(SpriteCraft.tagKeyVal.Key_C))
					credits.visible = false;
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_RIGHT))
				{
					walked = walked + 5; 
					xdelta = right;
					right_ori = true;
					// Walking right stops moving the hero at x == 550 and scrolls the foreground
					// left instead.
					if (hero.x == 550)
					{
						bgsteps = bgsteps + 1; 
						xdelta = 0; 
						fgmap.x= fgmap.x - 5; 
						if (bgsteps == 7)
						{
							bgsteps = 0; 
							bgmap.x = bgmap.x - 3;
						}
					}
					
				}
				// On the frame the arrow goes down, the casting sprite is hidden, the hero is
				// shown and the walk loop starts: frames 0 to 4 face right, frames 5 to 9 face
				// left.
				if (engine.IsKeyPressedNow(SpriteCraft.tagKeyVal.Key_RIGHT))
				{
					
					casting.visible = false; 
					hero.visible = true; 
					hero.AnimateLoop(8f, 0, 4, 0);
				}
				if (engine.IsKeyReleasedNow(SpriteCraft.tagKeyVal.Key_RIGHT))
				{
					hero.StopAnimation();
				}
				if (engine.IsKeyPressedNow(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					casting.visible = false; 
					hero.visible = true; 
					hero.AnimateLoop(8f, 5, 9, 0);
				}
				if (engine.IsKeyReleasedNow(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					hero.StopAnimation();
				}
				// Only one spell can be in flight, because firing requires the spell to be hidden.
				// The casting sprite takes the hero's place and plays its animation once.
				if (engine.EvtIsKeyDown() && (engine.EvtKey() == SpriteCraft.tagKeyVal.Key_Z))
				{
					if ((!spell.visible))
					{
						casting.x = hero.x;
						casting.y = hero.y;
						////if the right direction is true spell goes towards right side.
						hero.visible = false;
						casting.visible = true;
						if (right_ori)
						{
							casting.AnimateOnce(15f, 0, 5, 0);
							///firing a spell.
							spell.frno = 0;
							// spellxdelta is the spell's horizontal speed per frame: +10 to the
							// right, -10 to the left, and 0 when no spell is in flight.
							spellxdelta = 10;
							// The spell starts near the hero's leading edge and above its centre,
							// with offsets taken from the hero's size.
							spell.x = hero.x + (hero.xSize - 15);
							spell.y = hero.y - (hero.ySize - 30);
						}
						else
						{
							
							casting.AnimateOnce(15f, 7, 12, 0);
							///firing a spell.
							spell.frno = 1;
							spellxdelta = -10;
							spell.x = hero.x;
							spell.y = hero.y - (hero.ySize-30);
						}
						
						spell.visible = true;
					}
				}
				// Each later check needs the spell still visible, so one spell removes at most one
				// enemy. Zombies 0 and 1 walk left and are put back at x 1024, while zombie 2 and
				// the robot walk right and are put back at 0.
				if (spell.visible)
				{
					spell.x = spell.x + spellxdelta;
					// spellydelta is never changed from 0, so the spell flies level.
					spell.y = spell.y + spellydelta;
					if ((sprite0.visible)&&(spell.Hit(sprite0)))
					{
						sprite0.visible = false;
						sprite0.x = 1024;
						spell.visible = false;
					}
					if ((spell.visible) && (sprite1.visible)&&(spell.Hit(sprite1)))
					{
						sprite1.visible = false;
						sprite1.x = 1024;
						spell.visible = false;
					}
					if ((spell.visible) && (sprite2.visible)&&(spell.Hit(sprite2)))
					{
						sprite2.visible = false;
						sprite2.x = 0;
						spell.visible = false;
					}
					if ((spell.visible) && (robot.visible) && (spell.Hit(robot)))
					{
						robot.visible = false;
						robot.x = 0;
						spell.visible = false;
					}
				}
				// A spell that leaves the screen is hidden and its speed zeroed, so Z can fire
				// again.
				if (spell.outOfScreen)
				{
					spell.visible = false;
					spell.x = 0;
					spellxdelta = 0;
				}
				if (hero.y == 768)
					floor = true;
				// The step is cancelled if it would carry the hero's left or right edge past the
				// screen bounds.
				if ((hero.x > engine.scrWidth - xdelta) || (hero.x < -xdelta))
				{
					xdelta = 0;
				}
				if ((hero.y > engine.scrHeight - ydelta) || (hero.y < -ydelta))
				{
					ydelta = 0;
				}
				if ((hero.x + hero.xSize > engine.scrWidth - xdelta) || (hero.x + hero.xSize < -xdelta))
				{
					xdelta = 0;
				}
				// The hero is only moved after all the edge checks have had a chance to cancel the
				// step.
				hero.x = hero.x + xdelta;
				hero.y = hero.y + ydelta;
				ticks += 3;
				// Zombies 0 and 1 loop frames 0 to 1 and zombie 2 loops frames 2 to 3.
				sprite0.AnimateLoop(8f, 0, 1, 0);
				sprite1.AnimateLoop(8f, 0, 1, 0);
				sprite2.AnimateLoop(8f, 2, 3, 0);
				// All four enemies appear together, and the next wait is 200 to 799 ticks.
				if (ticks > threshold)
				{
					
					threshold = randomgenerator.Next(600) + 200;
					ticks = 0;
					sprite2.visible = true;
					sprite1.visible = true;
					sprite0.visible = true;
					robot.visible = true;
					
				}
				
				// Zombies 0 and 1 move 2 px left per frame, zombie 2 moves 2 px right and the
				// robot moves 5 px right.
				if (sprite0.visible)
					sprite0.x -= 2;
				if (sprite1.visible)
					sprite1.x -= 2;
				if (sprite2.visible)
					sprite2.x += 2;
				if (robot.visible)
					robot.x += 5;
				if ((sprite0.visible)||((sprite1.visible) || (sprite2.visible) || (robot.visible)))
				{
					// The hit flag lets only one enemy take a life per contact. Another life can
					// only be lost after 1000 ms have passed since hittime.
					if ((sprite0.Hit(hero)) && (!hit))
					{
						lives--;
						hittime = engine.millis;
						hit = true;
					}
					if ((sprite1.Hit(hero)) && (!hit))
					{
						lives--;
						hittime = engine.millis;
						hit = true;
					}
					if ((sprite2.Hit(hero))&& (!hit))
					{
						lives--;
						hittime = engine.millis;
						hit = true;
					}
					if ((robot.Hit(hero)) && (!hit))
					{
						lives--;
						hittime = engine.millis;
						hit = true;
					}
					if (engine.millis > (hittime + 1000))
						///thresold for next hity
						hit = false;
				}
				// Enemies leaving the screen are hidden and sent back to their start edge, ready
				// for the next wave.
				if (sprite0.outOfScreen)
				{
					sprite0.visible = false;
					sprite0.x = 1024;
				}
				
				if (sprite1.outOfScreen)
				{
					sprite1.visible = false;
					sprite1.x = 1024;
				}
				if (sprite2.outOfScreen)
				{
					sprite2.visible = false;
					sprite2.x = 0;
				}
				if (robot.outOfScreen)
				{
					robot.visible = false;
					robot.x = 0;
				}
				
				// Drawing the frame ends each pass of the loop.
				engine.DisplayEx(60);
				
			}
			// Reached when the loop ends, either on ESC or quit, or when lives reach 0.
			engine.Purge();
		}
	}
}
