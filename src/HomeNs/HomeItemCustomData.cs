/*
 * Holds per-part restyle choices as two parallel lists, copies them, and writes or reads them as a
 * count followed, for each part, by a material id and four colour floats.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// How a piece of furniture is restyled: the material id and the colour chosen for each part.
	/// </summary>
	public class HomeItemCustomData
	{
		public readonly List<int> materials = new List<int>();

		public readonly List<Color> colors = new List<Color>();

		public HomeItemCustomData Clone()
		{
			var copy = new HomeItemCustomData();
			copy.materials.AddRange(materials);
			copy.colors.AddRange(colors);
			return copy;
		}

		public void Serialize(SafeWriter w)
		{
			w.WriteInt32(materials.Count);
			for (int i = 0; i < materials.Count; i++)
			{
				w.WriteInt32(materials[i]);
				// Colours are indexed by the material's position, so colors needs at least as many
				// entries as materials.
				w.WriteSingle(colors[i].r);
				w.WriteSingle(colors[i].g);
				w.WriteSingle(colors[i].b);
				w.WriteSingle(colors[i].a);
			}
		}

		public static HomeItemCustomData Deserialize(SafeReader r)
		{
			var data = new HomeItemCustomData();
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				data.materials.Add(r.ReadInt32());
				// C# evaluates the arguments left to right, so the floats are read in r, g, b, a
				// order, matching Serialize.
				data.colors.Add(new Color(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle()));
			}
			return data;
		}
	}
}
