/*
 * Exposes the Java annotation CompoundElement as a .NET attribute for fields. Each element is
 * stored by name in AnnotationAttributeBase. Both the Java interface method and the matching .NET
 * property read that same entry through getValue or getBooleanValue, so a value set through a
 * property is the one Java code sees. Instances are built either empty or from an object array
 * passed to setDefinition.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;
using string_ = System.String;

namespace ch.velrero.cisd.hdf5
{
	[global::System.AttributeUsage(AttributeTargets.Field)]
	[global::IKVM.Attributes.Implements(new string[]{"ch.velrero.cisd.hdf5.CompoundElement"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class CompoundElementAttribute : AnnotationAttributeBase, CompoundElement
	{
		// Passes the Java class of CompoundElement to the base. The array constructor chains here
		// first, so the base is bound before setDefinition runs.
		public CompoundElementAttribute() : base(ClassLiteral<CompoundElement>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public CompoundElementAttribute(object[] a) : this()
		{
			setDefinition(a);
		}

		
		string CompoundElement.memberName()
		{
			// Keys are the literal element names, and each one must match the key its property
			// setter writes, or the two views read different entries.
			return (string_)getValue("memberName");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public string_ memberName
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (string_)getValue("memberName");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("memberName", value);
			}
		} 
		
		string CompoundElement.typeName()
		{
			return (string_)getValue("typeName");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public string_ typeName
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (string_)getValue("typeName");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("typeName", value);
			}
		} 
		
		int[] CompoundElement.dimensions()
		{
			// The stored object is cast to int[], so a non-null entry of any other type fails with
			// InvalidCastException.
			return (int[])getValue("dimensions");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public int[] dimensions
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (int[])getValue("dimensions");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("dimensions", value);
			}
		} 
		
		bool CompoundElement.unsigned()
		{
			return getBooleanValue("unsigned");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public bool unsigned
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return getBooleanValue("unsigned");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("unsigned", value);
			}
		} 
		
		bool CompoundElement.variableLength()
		{
			return getBooleanValue("variableLength");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public bool variableLength
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return getBooleanValue("variableLength");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("variableLength", value);
			}
		} 
		
		bool CompoundElement.reference()
		{
			return getBooleanValue("reference");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public bool reference
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return getBooleanValue("reference");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("reference", value);
			}
		} 
		
		HDF5DataTypeVariant CompoundElement.typeVariant()
		{
			return (HDF5DataTypeVariant)getValue("typeVariant");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public HDF5DataTypeVariant.__Enum typeVariant
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Converts the stored Java enum to the .NET __Enum by its ordinal, so the two
				// enums must list their constants in the same order.
				return (HDF5DataTypeVariant.__Enum)((HDF5DataTypeVariant)getValue("typeVariant")).ordinal();
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				setValue("typeVariant", value);
			}
		} 
	}
	
}
