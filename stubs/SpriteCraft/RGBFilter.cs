// Stand-in for the native engine's colour filter (see Engine.cs): the r, g, b of the background.
using System;
using SpriteCraft;

namespace SpriteCraftStub
{
    public class RGBFilter : IRGBFilter
    {
        public int r { get; set; }
        public int g { get; set; }
        public int b { get; set; }
        public int color { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
    }
}
