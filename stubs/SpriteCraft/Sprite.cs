// Stand-in for the native engine's sprite (see Engine.cs): position, hotspot, frame size from its
// SST class, visibility, frames and animation on the engine clock, overlap and off-screen tests.
// Members the game never calls are not implemented.
using System;
using System.Drawing;
using SpriteCraft;

namespace SpriteCraftStub
{
    public class Sprite : ISprite
    {
        // where (x, y) lies in the frame, in the order of tagHotspot, as fractions of its size
        static readonly float[] HotspotX = { 0, 0.5f, 1, 1, 1, 0.5f, 0, 0, 0.5f };
        static readonly float[] HotspotY = { 0, 0, 0, 0.5f, 1, 1, 1, 0.5f, 0.5f };

        readonly Engine engine;
        readonly Sst.Klass spriteClass;
        tagHotspot spot = tagHotspot.HotspotLeftTop;
        int frame;
        // the running animation, from the engine clock's millis at its start
        bool animating, looping;
        float fps;
        int startFrno, stopFrno, since;

        public Sprite(Engine engine, string name, Sst.Klass klass, int layer, float x, float y)
        {
            this.engine = engine;
            spriteClass = klass;
            this.name = name;
            this.layer = layer;
            this.x = x;
            this.y = y;
            visible = true;
        }

        public string name { get; private set; }
        public int layer { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public bool visible { get; set; }
        public float xSize { get { return spriteClass.Width; } set { throw new NotImplementedException(); } }
        public float ySize { get { return spriteClass.Height; } set { throw new NotImplementedException(); } }
        public tagHotspot hotspot { set { spot = value; } }

        float Left { get { return x - HotspotX[(int)spot] * xSize; } }
        float Top { get { return y - HotspotY[(int)spot] * ySize; } }

        /// <summary>Setting a frame stops the animation there.</summary>
        public int frno
        {
            get
            {
                if (!animating)
                    return frame;
                int steps = (int)((engine.millis - since) * fps / 1000);
                return looping ? startFrno + steps % (stopFrno - startFrno + 1) : Math.Min(startFrno + steps, stopFrno);
            }
            set
            {
                animating = false;
                frame = value;
            }
        }

        /// <summary>
        /// The listener and cookie are ignored here and in AnimateLoop, so nothing is told when a
        /// run ends. The end shows only in frno, which stops at stopFrno for a single run.
        /// </summary>
        public void AnimateOnce(float fps, int startFrno, int stopFrno, object listener, int cookie)
        {
            Animate(fps, startFrno, stopFrno, false);
        }

        public void AnimateLoop(float fps, int startFrno, int stopFrno, object listener, int cookie)
        {
            Animate(fps, startFrno, stopFrno, true);
        }

        void Animate(float fps, int startFrno, int stopFrno, bool looping)
        {
            this.fps = fps;
            this.startFrno = startFrno;
            this.stopFrno = stopFrno < 0 ? spriteClass.Frames - 1 : stopFrno;
            this.looping = looping;
            since = engine.millis;
            animating = true;
        }

        public void StopAnimation()
        {
            frame = frno;
            animating = false;
        }

        public bool outOfScreen
        {
            get { return Left + xSize <= 0 || Left >= engine.scrWidth || Top + ySize <= 0 || Top >= engine.scrHeight; }
        }

        public bool Hit(ISprite sprite)
        {
            var other = (Sprite)sprite;
            return Left < other.Left + other.xSize && other.Left < Left + xSize
                && Top < other.Top + other.ySize && other.Top < Top + ySize;
        }

        /// <summary>
        /// The stub draws no image: only a white outline of the frame and the name with the current
        /// frame number at its top-left corner. Two sprites at the same spot therefore draw their
        /// labels over each other.
        /// </summary>
        internal void Draw(Graphics g, Font font)
        {
            g.DrawRectangle(Pens.White, Left, Top, xSize, ySize);
            g.DrawString(name + " " + frno, font, Brushes.White, Left, Top);
        }

        public void Dispose() { throw new NotImplementedException(); }
        public bool Equal(object sprite) { throw new NotImplementedException(); }
        public bool Contains(float x, float y) { throw new NotImplementedException(); }
        public void MoveTo(float x, float y) { throw new NotImplementedException(); }
        public int this[int no] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string klass { get { throw new NotImplementedException(); } }
        public float degree { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float height { get { throw new NotImplementedException(); } }
        public float width { get { throw new NotImplementedException(); } }
        public float transparency { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float luminance { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool mouseOver { get { throw new NotImplementedException(); } }
        public float xScale { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float yScale { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float xyScale { set { throw new NotImplementedException(); } }
        public float sprLeft { get { throw new NotImplementedException(); } }
        public float sprTop { get { throw new NotImplementedException(); } }
        public float sprRight { get { throw new NotImplementedException(); } }
        public float sprBottom { get { throw new NotImplementedException(); } }
        public float xHotspot { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float yHotspot { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IRGBFilter cfilt { get { throw new NotImplementedException(); } }
        public bool xFlip { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool yFlip { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string text { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public ISprite parent { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IHierarchy hierarchy { get { throw new NotImplementedException(); } }
        public float angle { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IWeakSprite weakref { get { throw new NotImplementedException(); } }
        public object subimpl { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float scrX { get { throw new NotImplementedException(); } }
        public float scrY { get { throw new NotImplementedException(); } }
        public float scrAngle { get { throw new NotImplementedException(); } }
        public int collide { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool alive { get { throw new NotImplementedException(); } }
        public float random { get { throw new NotImplementedException(); } }
        public int frcount { get { throw new NotImplementedException(); } }
        public int cookie { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int sublayer { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public void Randomize() { throw new NotImplementedException(); }
        public float Distance(ISprite sprite) { throw new NotImplementedException(); }
        public float AngleWith(ISprite sprite) { throw new NotImplementedException(); }
        public void IncAngle(float val) { throw new NotImplementedException(); }
        public void IncX(float val) { throw new NotImplementedException(); }
        public void IncY(float val) { throw new NotImplementedException(); }
        public void SpriteToScreen(ref float x, ref float y) { throw new NotImplementedException(); }
        public void ScreenToSprite(ref float x, ref float y) { throw new NotImplementedException(); }
        public void ChangeKlassTo(string klass) { throw new NotImplementedException(); }
        public void SetFrameOfKlass(int frno, string klass) { throw new NotImplementedException(); }
        public void AttachChild(string key, ISprite child) { throw new NotImplementedException(); }
        public void AttachChildEx(string key, object child) { throw new NotImplementedException(); }
        public ISprite GetChild(string key) { throw new NotImplementedException(); }
        public object GetChildEx(string key) { throw new NotImplementedException(); }
        public IntPtr GetNameAsPWIDE() { throw new NotImplementedException(); }
        public IntPtr GetKlassAsPWIDE() { throw new NotImplementedException(); }
        public bool autodispose { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public ISpritePrimitive primitive { get { throw new NotImplementedException(); } }
        public ILwsArray lwsArray { get { throw new NotImplementedException(); } }
        public ITextView textview { get { throw new NotImplementedException(); } }
        public tagStyle style { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public void DispatchSubImpl(object subimpl) { throw new NotImplementedException(); }
        public int symheight { get { throw new NotImplementedException(); } }
        public ISpriteSurf surface { get { throw new NotImplementedException(); } }
    }
}
