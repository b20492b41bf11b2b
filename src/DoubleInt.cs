using System;

/// <summary>
/// A pair of ints: an id and a weight, a day and a month, or a ratio id0 / id1.
/// </summary>
[Serializable]
public struct DoubleInt
{
	public int id0;
	public int id1;
}
