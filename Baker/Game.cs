using Baker;

namespace Baker
{
	public class Game
	{
		static void Main()
		{
			SpriteCraft.IEngine engine;
			SpriteCraft.ISprite sprite,sprite0,sprite1,sprite2,sprite5,explosion;
			SpriteCraft.ITileMap tmap,tmap1;
			SpriteCraft.ISprite mainmenu,credits,gover,spell,casting;
			const int left = -5; 
			const int right = 5; 

			int xdelta = 0; 
			int ydelta = 0;
			int k = 0;
			int j = 0;
			int threshold = 0;
			int ticks = 0;
			int mons =0;
			int x=0;
			int lives = 0;
			
			long time1 = 0;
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
			sprite = engine.NewSprite("nopink","player",5,0,620);
			sprite.hotspot = SpriteCraft.tagHotspot.HotspotCenter;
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
			sprite5 = engine.NewSprite("Robot", "Manticore", 7, 0, 600);
			sprite5.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			sprite5.visible = false;
			spell = engine.NewSprite("Spell1","Spell1", 5,500,600);
			spell.visible = false;
			explosion = engine.NewSprite("Explosion2", "Death", 4, 1024, 768);
			explosion.hotspot = SpriteCraft.tagHotspot.HotspotLeftCenter;
			explosion.visible = false;
			//creating tilemaps
			tmap = engine.NewPredefinedTileMap("fg", "Tmapfg", 99);
			tmap.tileWidth = 1024;
			tmap.tileHeight = 768;
			tmap1 = engine.NewPredefinedTileMap("bg", "Tmapbg", 100);
			tmap1.tileWidth = 1024;
			tmap1.tileHeight = 768;
			
			time1 = 0;
			lives = 20;
			engine.vSync = true;
			System.Random randomgenerator = new System.Random();
			threshold = randomgenerator.Next(200)+100;
			///main loop starts 
			while (lives > 0)
			{
				// Lives start at 20 and drop by one per hit, so the game-over screen is shown once
				// lives reach 3; the check below shows it again at 1 before the loop ends at 0.
				if (lives == 3)
					gover.visible = true;
				xdelta = 0; 
				ydelta = 0; 
				if (engine.NextEvent())
				{
					if (engine.EvtIsESC() || engine.EvtIsQuit())
					{
						break; 
						////pressing ESC or clicking window x button closes the program.
					}
					// Key code 154 is compared as a raw integer rather than through tagKeyVal; the
					// press toggles between fullscreen and window.
					if ((engine.EvtIsKeyDown() != false) && ((int)(engine.EvtKey()) == 154))
					{
						engine.fullscreen = !(engine.fullscreen); ///switching from fs to window and vice versa
					}
				}
				if (engine.IsKeyPressed(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					k = k - 5; 
					xdelta = left;
					right_ori = false;
					// Walking left only scrolls the foreground while the hero sits exactly at x ==
					// 100 and the foreground is scrolled left of its start, so the view never
					// scrolls back past the starting point.
					if ((sprite.x == 100) && (tmap.x < 0))
					{
						j = j - 1;
						xdelta = 0;
						tmap.x= tmap.x + 5;
						if (j == -7)
						{
							j = 0;
							tmap1.x = tmap1.x + 3;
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
					k = k + 5; 
					xdelta = right;
					right_ori = true;
					// Scrolling depends on an exact match with 550; the hero steps by 5, so x only
					// lands on 550 when it started on a multiple of 5.
					if (sprite.x == 550)
					{
						j = j + 1; 
						xdelta = 0; 
						tmap.x= tmap.x - 5; 
						// The background moves 3 pixels for every 7 foreground scrolls of 5, so it
						// moves more slowly than the foreground.
						if (j == 7)
						{
							j = 0; 
							tmap1.x = tmap1.x - 3;
						}
					}
					
				}
				if (engine.IsKeyPressedNow(SpriteCraft.tagKeyVal.Key_RIGHT))
				{
					
					casting.visible = false; 
					sprite.visible = true; 
					sprite.AnimateLoop(8f, 0, 4, 0);
				}
				if (engine.IsKeyReleasedNow(SpriteCraft.tagKeyVal.Key_RIGHT))
				{
					sprite.StopAnimation();
				}
				if (engine.IsKeyPressedNow(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					casting.visible = false; 
					sprite.visible = true; 
					sprite.AnimateLoop(8f, 5, 9, 0);
				}
				if (engine.IsKeyReleasedNow(SpriteCraft.tagKeyVal.Key_LEFT))
				{
					sprite.StopAnimation();
				}
				if ((engine.EvtIsKeyDown() == true) && (engine.EvtKey() == SpriteCraft.tagKeyVal.Key_Z))
				{
					// Only one spell can be in flight; Z is ignored until the current spell has
					// hit something or left the screen.
					if ((!spell.visible))
					{
						casting.x = sprite.x;
						casting.y = sprite.y;
						////if the right direction is true spell goes towards right side.
						sprite.visible = false;
						casting.visible = true;
						if (right_ori)
						{
							casting.AnimateOnce(15f, 0, 5, 0);
							///firing a spell.
							spell.frno = 0;
							// mons is the spell's horizontal speed per frame: +10 to the right,
							// -10 to the left, and 0 when no spell is in flight.
							mons = 10;
							spell.x = sprite.x + (sprite.xSize - 15);
							spell.y = sprite.y - (sprite.ySize - 30);
						}
						else
						{
							
							casting.AnimateOnce(15f, 7, 12, 0);
							///firing a spell.
							spell.frno = 1;
							mons = -10;
							spell.x = sprite.x;
							spell.y = sprite.y - (sprite.ySize-30);
						}
						
						spell.visible = true;
					}
				}
				if (spell.visible)
				{
					spell.x = spell.x + mons;
					// x is never changed from 0, so the spell flies level.
					spell.y = spell.y + x;
					if ((sprite0.visible)&&(spell.Hit(sprite0)))
					{
						sprite0.visible = false;
						sprite0.x = 1024;
						spell.visible = false;
					}
					// Each test checks spell.visible again so one spell removes at most one enemy
					// in a frame.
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
					if ((spell.visible) && (sprite5.visible) && (spell.Hit(sprite5)))
					{
						sprite5.visible = false;
						sprite5.x = 0;
						spell.visible = false;
					}
				}
				if (spell.outOfScreen)
				{
					spell.visible = false;
					spell.x = 0;
					mons = 0;
				}
				if (sprite.y == 768)
					floor = true;
				// Cancels the step when it would take the hero off the left or right edge of the
				// screen.
				if ((sprite.x > engine.scrWidth - xdelta) || (sprite.x < ((-1) * (xdelta))))
				{
					xdelta = 0;
				}
				if ((sprite.y > engine.scrHeight - ydelta) || (sprite.y < ((-1) * (ydelta))))
				{
					ydelta = 0;
				}
				if ((sprite.x + sprite.xSize > engine.scrWidth - xdelta) || (sprite.x + sprite.xSize < ((-1) * (xdelta))))
				{
					xdelta = 0;
				}
				sprite.x = sprite.x + xdelta;
				sprite.y = sprite.y + ydelta;
				// Enemies come back after a random wait. ticks rises by 3 per frame, so the first
				// wave arrives after 34 to 100 frames and later waves after 67 to 267 frames.
				ticks += 3;
				sprite0.AnimateLoop(8f, 0, 1, 0);
				sprite1.AnimateLoop(8f, 0, 1, 0);
				sprite2.AnimateLoop(8f, 2, 3, 0);
				if (ticks > threshold)
				{
					
					threshold = randomgenerator.Next(600) + 200;
					ticks = 0;
					// All four enemies appear together. Zombie0 and Zombie1 walk left from x 1024;
					// Zombie2 and the manticore walk right from x 0.
					sprite2.visible = true;
					sprite1.visible = true;
					sprite0.visible = true;
					sprite5.visible = true;
					
				}
				
				if (sprite0.visible)
					sprite0.x -= 2;
				if (sprite1.visible)
					sprite1.x -= 2;
				if (sprite2.visible)
					sprite2.x += 2;
				if (sprite5.visible)
					sprite5.x += 5;
				if ((sprite0.visible)||((sprite1.visible) || (sprite2.visible) || (sprite5.visible)))
				{
					// The hit flag lets only one enemy take a life per contact. Another life can
					// only be lost after 1000 ms have passed since time1.
					if ((sprite0.Hit(sprite)) && (!hit))
					{
						lives--;
						time1 = engine.millis;
						hit = true;
					}
					if ((sprite1.Hit(sprite)) && (!hit))
					{
						lives--;
						time1 = engine.millis;
						hit = true;
					}
					if ((sprite2.Hit(sprite))&& (!hit))
					{
						lives--;
						time1 = engine.millis;
						hit = true;
					}
					if ((sprite5.Hit(sprite)) && (!hit))
					{
						lives--;
						time1 = engine.millis;
						hit = true;
					}
					if (engine.millis > (time1 + 1000))
						///thresold for next hity
						hit = false;
				}
				if (sprite0.outOfScreen)
				{
					sprite0.visible = false;
					// Defeated or off-screen enemies are moved back to the side they come in from,
					// ready for the next wave.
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
				if (sprite5.outOfScreen)
				{
					sprite5.visible = false;
					sprite5.x = 0;
				}
				
				engine.DisplayEx(60);
				
			}
			engine.Purge();
		}
	}
}
