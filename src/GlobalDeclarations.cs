using System;

public class DoubleInt
{
}

public struct GradeChanceData
{
}

public class LabelAttribute : Attribute
{
	public LabelAttribute(string label) { }
}
