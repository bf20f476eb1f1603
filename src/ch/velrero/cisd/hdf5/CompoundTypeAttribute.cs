/*
 * Exposes the Java annotation CompoundType as a .NET attribute for types, carrying a name and a
 * mapAllFields flag. Each Java interface method and its .NET property share one named entry in the
 * base, so either side reads what the other set.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;
using string_ = System.String;

namespace ch.velrero.cisd.hdf5
{
	[global::System.AttributeUsage(AttributeTargets.Class|AttributeTargets.Struct|AttributeTargets.Enum|AttributeTargets.Interface|AttributeTargets.Delegate)]
	[global::IKVM.Attributes.Implements(new string[]{"ch.velrero.cisd.hdf5.CompoundType"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class CompoundTypeAttribute : AnnotationAttributeBase, CompoundType
	{
		public CompoundTypeAttribute() : base(ClassLiteral<CompoundType>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public CompoundTypeAttribute(object[] a) : this()
		{
			// setDefinition fills the element entries from the array after the parameterless
			// constructor has bound the base to the CompoundType class.
			setDefinition(a);
		}

		
		string CompoundType.name()
		{
			return (string_)getValue("name");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public string_ name
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (string_)getValue("name");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("name", value);
			}
		} 
		
		bool CompoundType.mapAllFields()
		{
			// The flag is read through getBooleanValue rather than a cast, so it comes back as a
			// bool.
			return getBooleanValue("mapAllFields");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public bool mapAllFields
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return getBooleanValue("mapAllFields");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("mapAllFields", value);
			}
		} 
	}
	
}
