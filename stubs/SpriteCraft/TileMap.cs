// Stand-in for the native engine's tile map (see Engine.cs): the grid of its SST record, offset by
// x and y, with the cell size that the game sets. Members the game never calls are not implemented.
using System;
using System.Drawing;
using SpriteCraft;

namespace SpriteCraftStub
{
    public class TileMap : ITileMap
    {
        readonly Sst.Map map;

        public TileMap(string name, Sst.Map map, int layer)
        {
            this.map = map;
            this.name = name;
            this.layer = layer;
            tileWidth = map.Tiles.Width;
            tileHeight = map.Tiles.Height;
            visible = true;
        }

        public string name { get; private set; }
        public int layer { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public bool visible { get; set; }
        public int tileWidth { get; set; }
        public int tileHeight { get; set; }

        /// <summary>
        /// The stub keeps no tile numbers and draws no tiles. Every cell of the SST grid gets the
        /// same yellow outline labelled with the map's name, so the map shows only its size and
        /// place.
        /// </summary>
        internal void Draw(Graphics g, Font font)
        {
            for (int row = 0; row < map.Rows; row++)
                for (int col = 0; col < map.Cols; col++)
                {
                    float left = x + col * tileWidth, top = y + row * tileHeight;
                    g.DrawRectangle(Pens.Yellow, left, top, tileWidth, tileHeight);
                    g.DrawString(name, font, Brushes.Yellow, left, top);
                }
        }

        public void Dispose() { throw new NotImplementedException(); }
        public float luminance { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float transparency { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IRGBFilter cfilt { get { throw new NotImplementedException(); } }
        public int rows { get { throw new NotImplementedException(); } }
        public int cols { get { throw new NotImplementedException(); } }
        public float xyScale { set { throw new NotImplementedException(); } }
        public float xScale { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public float yScale { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int AddTilesFrom(string klass, int frno, int count) { throw new NotImplementedException(); }
        public void Clear() { throw new NotImplementedException(); }
        public void SetTile(int col, int row, int tileno) { throw new NotImplementedException(); }
        public int GetTile(int col, int row) { throw new NotImplementedException(); }
        public bool xCycled { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool yCycled { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public void SetTileByIdx(int idx, int tileno) { throw new NotImplementedException(); }
        public int GetTileByIdx(int idx) { throw new NotImplementedException(); }
        public void Purge() { throw new NotImplementedException(); }
        public bool alive { get { throw new NotImplementedException(); } }
        public int tileSize { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int sublayer { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public tagStyle style { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IntPtr GetNameAsPWIDE() { throw new NotImplementedException(); }
    }
}
