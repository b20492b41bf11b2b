/*
 * Declares global-namespace types: a serializable int pair, a generic value pair, an empty struct
 * and a label attribute.
 */
using System;

[Serializable]
public class DoubleInt
{
	public int id0;
	public int id1;
}

[Serializable]
public class DoubleValue<T1, T2>
{
	public T1 value0;
	public T2 value1;
}

public struct GradeChanceData
{
}

public class LabelAttribute : Attribute
{
	public LabelAttribute(string label) { }
}
