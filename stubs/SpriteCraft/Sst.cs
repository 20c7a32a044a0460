// Stand-in for the native engine's sprite-class file (see Engine.cs). Plain text; '#' starts a
// comment line, and each record is KIND NAME { key = value; ... } with the pairs split by ';' or
// by lines:
//   sprite NAME { bitmap = FILE; layout = COLSxROWS }
//   tilemap NAME { tiles = SPRITE-CLASS; cols = N; rows = N }
//   sound NAME { sample = FILE }
// A class's frame size is its bitmap's size divided by its layout. Files lie beside the SST.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SpriteCraftStub
{
    public class Sst
    {
        public class Klass
        {
            public int Width, Height, Frames;
        }

        public class Map
        {
            public Klass Tiles;
            public int Cols, Rows;
        }

        readonly string file;
        readonly Dictionary<string, Dictionary<string, string>> records = new Dictionary<string, Dictionary<string, string>>();

        Sst(string file)
        {
            this.file = file;
        }

        /// <summary>Reads the file, relative to the current directory.</summary>
        public static Sst Load(string file)
        {
            var sst = new Sst(file);
            var text = string.Join("\n", File.ReadAllLines(file).Where(line => !line.TrimStart().StartsWith("#")));
            foreach (Match record in Regex.Matches(text, @"(\w+)\s+(\w+)\s*\{([^}]*)\}"))
            {
                sst.records[record.Groups[1].Value + " " + record.Groups[2].Value] = record.Groups[3].Value
                    .Split(';', '\n').Select(pair => pair.Split('=')).Where(pair => pair.Length == 2)
                    .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
            }
            return sst;
        }

        Dictionary<string, string> Record(string kind, string name)
        {
            Dictionary<string, string> record;
            if (records.TryGetValue(kind + " " + name, out record))
                return record;
            // the message is lost when the exception crosses COM, so the engine writes it out first
            var message = string.Format("{0}: no {1} '{2}'", file, kind, name);
            Console.Error.WriteLine(message);
            throw new ArgumentException(message);
        }

        public Klass SpriteClass(string name)
        {
            var record = Record("sprite", name);
            var layout = record["layout"].Split('x').Select(int.Parse).ToArray();
            using (var bitmap = Image.FromFile(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), record["bitmap"])))
                return new Klass { Width = bitmap.Width / layout[0], Height = bitmap.Height / layout[1], Frames = layout[0] * layout[1] };
        }

        public Map TileMap(string name)
        {
            var record = Record("tilemap", name);
            return new Map { Tiles = SpriteClass(record["tiles"]), Cols = int.Parse(record["cols"]), Rows = int.Parse(record["rows"]) };
        }

        /// <summary>The sample file of a sound.</summary>
        public string Sound(string name)
        {
            return Record("sound", name)["sample"];
        }
    }
}
