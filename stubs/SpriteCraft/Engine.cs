// Stand-in for the native engine behind SpriteCraft.EngineClass, a renderer and host that this
// machine lacks: ole32.c hands Mono a new Engine when the game creates an EngineClass. It opens a
// Windows Forms window, keeps the clock, reads the SST, queues the window's keys and draws each
// sprite and tile map as an outlined rectangle. Members the game never calls are not implemented.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SpriteCraft;

namespace SpriteCraftStub
{
    public class Engine : IEngine
    {
        static readonly Size[] ScreenSizes =
        {
            new Size(320, 240), new Size(640, 480), new Size(800, 600),
            new Size(1024, 768), new Size(1280, 1024), new Size(1600, 1200)
        };

        /// <summary>For tests: the engine the game created last.</summary>
        public static Engine Current { get; private set; }

        /// <summary>For tests: called at the end of every frame, after the window's messages.</summary>
        public static Action<Engine> FrameHook;

        readonly Stopwatch clock = new Stopwatch();
        readonly RGBFilter back = new RGBFilter();
        readonly List<Sprite> sprites = new List<Sprite>();
        readonly List<TileMap> maps = new List<TileMap>();
        readonly Queue<tagKeyVal> events = new Queue<tagKeyVal>();
        readonly HashSet<tagKeyVal> held = new HashSet<tagKeyVal>();
        readonly HashSet<tagKeyVal> downNow = new HashSet<tagKeyVal>();
        readonly HashSet<tagKeyVal> upNow = new HashSet<tagKeyVal>();
        Window window;
        Sst sst;
        Size screen = ScreenSizes[1];
        bool isFullscreen;
        bool purged;
        long lastFrame;
        // the current event: a key down, the quit event (Key_NONE), or none
        bool hasEvent;
        tagKeyVal eventKey;

        /// <summary>Called by ole32.c's CoCreateInstance.</summary>
        public static IntPtr CreateInstance()
        {
            Current = new Engine();
            return Marshal.GetIUnknownForObject(Current);
        }

        /// <summary>
        /// The device flags are ignored in this stub: whatever they ask for, it opens one Windows
        /// Forms window at the current screen size and starts the clock.
        /// </summary>
        public void Init(tagScDevice flags)
        {
            window = new Window(this);
            window.ClientSize = screen;
            window.Show();
            clock.Start();
        }

        public string SST { set { sst = Sst.Load(value); } }

        public string title { set { window.Text = value; } }

        public tagVideoMode vMode
        {
            set
            {
                screen = ScreenSizes[(int)(value & tagVideoMode.VMODE_BITS)];
                window.ClientSize = screen;
            }
        }

        public int scrWidth { get { return screen.Width; } }

        public int scrHeight { get { return screen.Height; } }

        public IRGBFilter background { get { return back; } }

        /// <summary>
        /// The stub stores vSync but never reads it, so frames are paced only by the wait in
        /// DisplayEx and never by the display's refresh.
        /// </summary>
        public bool vSync { private get; set; }

        public bool fullscreen
        {
            get { return isFullscreen; }
            set
            {
                isFullscreen = value;
                window.FormBorderStyle = value ? FormBorderStyle.None : FormBorderStyle.FixedSingle;
                // a window manager takes the size limits, not the bounds, as the size to keep
                Rectangle bounds = Screen.FromControl(window).Bounds;
                window.MinimumSize = window.MaximumSize = value ? bounds.Size : Size.Empty;
                if (value)
                    window.Bounds = bounds;
                else
                    window.ClientSize = screen;
            }
        }

        public int millis { get { return (int)clock.ElapsedMilliseconds; } }

        public ISprite NewSprite(string name, string klass, int layer, int x, int y)
        {
            var sprite = new Sprite(this, name, sst.SpriteClass(klass), layer, x, y);
            sprites.Add(sprite);
            return sprite;
        }

        public ITileMap NewPredefinedTileMap(string name, string pattern, int layer)
        {
            var map = new TileMap(name, sst.TileMap(pattern), layer);
            maps.Add(map);
            return map;
        }

        /// <summary>For tests, as the interface allows: the sprite of that name, or null.</summary>
        public ISprite FindSprite(string name)
        {
            return sprites.FirstOrDefault(s => s.name == name);
        }

        /// <summary>For tests, as the interface allows: the tile map of that name, or null.</summary>
        public ITileMap FindTileMap(string name)
        {
            return maps.FirstOrDefault(m => m.name == name);
        }

        /// <summary>
        /// No sound is played here: the stub only writes the name, its sample file and the channel
        /// to the console. It ignores listener and cookie, so the listener never hears of the sound
        /// stopping. A name missing from the SST still throws, through Sst.Record.
        /// </summary>
        public void PlaySound(string sound, int channel, IOnStopSound listener, int cookie)
        {
            Console.WriteLine("sound {0} ({1}) on channel {2}", sound, sst.Sound(sound), channel);
        }

        /// <summary>
        /// A window key goes through here, and so does a test's Press and Release. Each key down of a
        /// key not held already is queued as an event (a held key's repeats are not); the held set and
        /// the sets of this frame follow downs and ups.
        /// </summary>
        void Key(Keys code, bool down)
        {
            tagKeyVal key = Map(code);
            if (key == tagKeyVal.Key_NONE)
                return;
            if (down)
            {
                if (held.Add(key))
                {
                    events.Enqueue(key);
                    downNow.Add(key);
                }
            }
            else if (held.Remove(key))
            {
                upNow.Add(key);
            }
        }

        /// <summary>For tests: presses a key as the window does.</summary>
        public void Press(Keys code) { Key(code, true); }

        /// <summary>For tests: releases a key as the window does.</summary>
        public void Release(Keys code) { Key(code, false); }

        static tagKeyVal Map(Keys code)
        {
            if ((code >= Keys.A && code <= Keys.Z) || (code >= Keys.D0 && code <= Keys.D9) || code == Keys.Space)
                return (tagKeyVal)code;
            if (code >= Keys.F1 && code <= Keys.F12)
                return tagKeyVal.Key_F1 + (code - Keys.F1);
            switch (code)
            {
                case Keys.Left: return tagKeyVal.Key_LEFT;
                case Keys.Right: return tagKeyVal.Key_RIGHT;
                case Keys.Up: return tagKeyVal.Key_UP;
                case Keys.Down: return tagKeyVal.Key_DOWN;
                case Keys.Enter: return tagKeyVal.Key_ENTER;
                case Keys.Escape: return tagKeyVal.Key_ESC;
                default: return tagKeyVal.Key_NONE;
            }
        }

        public bool NextEvent()
        {
            hasEvent = events.Count > 0;
            eventKey = hasEvent ? events.Dequeue() : tagKeyVal.Key_NONE;
            return hasEvent;
        }

        public bool EvtIsQuit() { return hasEvent && eventKey == tagKeyVal.Key_NONE; }

        public bool EvtIsKeyDown() { return hasEvent && eventKey != tagKeyVal.Key_NONE; }

        public bool EvtIsESC() { return eventKey == tagKeyVal.Key_ESC; }

        public tagKeyVal EvtKey() { return eventKey; }

        public bool IsKeyPressed(tagKeyVal key) { return held.Contains(key); }

        public bool IsKeyPressedNow(tagKeyVal key) { return downNow.Contains(key); }

        public bool IsKeyReleasedNow(tagKeyVal key) { return upNow.Contains(key); }

        /// <summary>
        /// One frame: waits until millis have passed since the previous one, draws, pumps the
        /// window's messages and returns how long the call took.
        /// </summary>
        public int DisplayEx(int millis)
        {
            long start = clock.ElapsedMilliseconds;
            long wait = lastFrame + millis - start;
            if (wait > 0)
                Thread.Sleep((int)wait);
            lastFrame = clock.ElapsedMilliseconds;
            window.BackColor = Color.FromArgb(back.r, back.g, back.b);
            window.Refresh();
            downNow.Clear();
            upNow.Clear();
            Application.DoEvents();
            if (FrameHook != null)
                FrameHook(this);
            return (int)(clock.ElapsedMilliseconds - start);
        }

        public void Purge()
        {
            sprites.Clear();
            maps.Clear();
            purged = true;
            window.Close();
        }

        class Window : Form
        {
            readonly Engine engine;

            public Window(Engine engine)
            {
                this.engine = engine;
                DoubleBuffered = true;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                KeyDown += (s, e) => engine.Key(e.KeyCode, true);
                KeyUp += (s, e) => engine.Key(e.KeyCode, false);
            }

            /// <summary>Closing the window queues the quit event; Purge closes it for good.</summary>
            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                if (!engine.purged)
                {
                    e.Cancel = true;
                    engine.events.Enqueue(tagKeyVal.Key_NONE);
                }
                base.OnFormClosing(e);
            }

            /// <summary>The farthest layer (the largest number) first.</summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                var items = engine.maps.Where(m => m.visible).Select(m => new { m.layer, draw = (Action<Graphics, Font>)m.Draw })
                    .Concat(engine.sprites.Where(s => s.visible).Select(s => new { s.layer, draw = (Action<Graphics, Font>)s.Draw }));
                foreach (var item in items.OrderByDescending(i => i.layer))
                    item.draw(e.Graphics, Font);
            }
        }

        public void PlaceWindowAt(tagPosition pos) { throw new NotImplementedException(); }
        public void Display() { throw new NotImplementedException(); }
        public void SleepMillis(int millis) { throw new NotImplementedException(); }
        public void SuspendGameClock() { throw new NotImplementedException(); }
        public void ResumeGameClock() { throw new NotImplementedException(); }
        public void __s0(int __MIDL_0015, int __MIDL_0016) { throw new NotImplementedException(); }
        public void __s1(int __MIDL_0017, int __MIDL_0018, int __MIDL_0019) { throw new NotImplementedException(); }
        public void __s3(int __MIDL_0020) { throw new NotImplementedException(); }
        public void __s2(int __MIDL_0021, int __MIDL_0022) { throw new NotImplementedException(); }
        public void Log(string text) { throw new NotImplementedException(); }
        public void MoveWindowTo(int x, int y) { throw new NotImplementedException(); }
        public void __s4(int __MIDL_0023, int __MIDL_0024) { throw new NotImplementedException(); }
        public void __s5(int __MIDL_0025, int __MIDL_0026) { throw new NotImplementedException(); }
        public bool EvtIsKeyUp() { throw new NotImplementedException(); }
        public bool EvtIsMouseMove() { throw new NotImplementedException(); }
        public bool EvtIsMouseLeave() { throw new NotImplementedException(); }
        public tagEventType EvtEvent() { throw new NotImplementedException(); }
        public int EvtKeyEx() { throw new NotImplementedException(); }
        public bool EvtIsLClick() { throw new NotImplementedException(); }
        public bool EvtIsRClick() { throw new NotImplementedException(); }
        public void MapKey(tagKeyVal key, tagKeyVal stkey) { throw new NotImplementedException(); }
        public int RefreshInput() { throw new NotImplementedException(); }
        public bool EvtIsMouseUp() { throw new NotImplementedException(); }
        public bool EvtIsMouseDown() { throw new NotImplementedException(); }
        public bool EvtIsMouse() { throw new NotImplementedException(); }
        public ISprite NewSprite_(string klass, int layer) { throw new NotImplementedException(); }
        public ISprite FindSpriteAtMouse(int nearLayer, int farLayer) { throw new NotImplementedException(); }
        public bool IsSprite(object pI) { throw new NotImplementedException(); }
        public ISpritesEnumerator EnumerateSprites() { throw new NotImplementedException(); }
        public bool FindSpriteAtMouseEx(int nearLayer, int farLayer, out ISprite pI) { throw new NotImplementedException(); }
        public ISpritesEnumerator EnumerateSpritesEx(int nearLayer, int farLayer) { throw new NotImplementedException(); }
        public ITileMap NewTileMap(string name, int columns, int rows, int tileSize, int layer) { throw new NotImplementedException(); }
        public ITileMap NewTileMap_(int columns, int rows, int tileSize, int layer) { throw new NotImplementedException(); }
        public IParticles NewParticles(string name, string klass, int layer) { throw new NotImplementedException(); }
        public IParticles NewParticles_(string klass, int layer) { throw new NotImplementedException(); }
        public IParticles FindParticles(string name) { throw new NotImplementedException(); }
        public ISprite NewDummy(string name) { throw new NotImplementedException(); }
        public void StopSound(int channel) { throw new NotImplementedException(); }
        public void Preload(string rscname) { throw new NotImplementedException(); }
        public void Unload(string rscname) { throw new NotImplementedException(); }
        public ISpritesList NewSpritesList() { throw new NotImplementedException(); }
        public IRandomizer NewRandomizer() { throw new NotImplementedException(); }
        public void AllowCollide(int group1, int group2) { throw new NotImplementedException(); }
        public void DisallowCollide(int group1, int group2) { throw new NotImplementedException(); }
        public void SetCollideMgr(IOnCollide mgr) { throw new NotImplementedException(); }
        public void DumpObjectsList() { throw new NotImplementedException(); }
        public float get_layerY(int no) { throw new NotImplementedException(); }
        public void set_layerY(int no, float pVal) { throw new NotImplementedException(); }
        public bool get_layerVisibility(int no) { throw new NotImplementedException(); }
        public void set_layerVisibility(int no, bool pVal) { throw new NotImplementedException(); }
        public int get_channelVolume(int channel) { throw new NotImplementedException(); }
        public void set_channelVolume(int channel, int pVal) { throw new NotImplementedException(); }
        public int get_channelPan(int channel) { throw new NotImplementedException(); }
        public void set_channelPan(int channel, int pVal) { throw new NotImplementedException(); }
        public bool get_channelMute(int channel) { throw new NotImplementedException(); }
        public void set_channelMute(int channel, bool pVal) { throw new NotImplementedException(); }
        public void Update() { throw new NotImplementedException(); }
        public void IncLayerX(int no, float val) { throw new NotImplementedException(); }
        public void IncLayerY(int no, float val) { throw new NotImplementedException(); }
        public void SetMouseNotifierRange(int nearLayer, int farLayer) { throw new NotImplementedException(); }
        public void ResetMouseNotifierRange() { throw new NotImplementedException(); }
        public void GrabMouse(ISprite sprite) { throw new NotImplementedException(); }
        public IXMLNode ParseXML(string source, tagParsFlags flags) { throw new NotImplementedException(); }
        public IXMLNode ParseDEF(string source, tagParsFlags flags) { throw new NotImplementedException(); }
        public IXMLNode NewXML(string tag) { throw new NotImplementedException(); }
        public IParticlesEnumerator EnumerateParticles() { throw new NotImplementedException(); }
        public void SstDefKlass(string klass, IXMLNode info) { throw new NotImplementedException(); }
        public void SstUndefKlass(string klass) { throw new NotImplementedException(); }
        public IXMLNode SstFindKlass(string klass) { throw new NotImplementedException(); }
        public void InitEx(tagScDevice flags, tagVideoMode vMode) { throw new NotImplementedException(); }
        public void AttachTo(int HWND) { throw new NotImplementedException(); }
        public bool EvtIsKeyChar() { throw new NotImplementedException(); }
        public short EvtKeyChar() { throw new NotImplementedException(); }
        public ISpriteSurf NewSurface(int surfmt, int width, int height, int frcount) { throw new NotImplementedException(); }
        public ISpriteDrawable NewDrawable() { throw new NotImplementedException(); }
        public bool NextEventEx(bool processMsgQue) { throw new NotImplementedException(); }
        public int DisplayExNoWait(int millis) { throw new NotImplementedException(); }
    }
}
