using System;

public struct GradeChanceData
{
}

public class LabelAttribute : Attribute
{
	public LabelAttribute(string label) { }
}
