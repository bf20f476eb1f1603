// Stand-in for the Java runtime's attributes that the converted code carries; they only mark it.
using System;

namespace IKVM.Attributes
{
	/// <summary>
	/// Marks a member that Java code does not see.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute
	{
	}

	/// <summary>
	/// Names the Java interfaces that a converted type implements.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces)
		{
		}
	}

	/// <summary>
	/// Java access flags, as their numbers (0x10 is final).
	/// </summary>
	[Flags]
	public enum Modifiers : ushort
	{
	}

	/// <summary>
	/// Gives the Java modifiers of a converted type or member.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers)
		{
		}
	}
}
