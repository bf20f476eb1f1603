/*
 * Abstract ucar.ma2.Array subclass, hidden from Java and from editor browsing; its internal
 * constructors hand a shape or an Index straight to the base.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using java.lang;
using ucar.nc2;
using ucar.nc2.constants;
using class_ = java.lang.Class;
using string_ = System.String;

namespace __WorkaroundBaseClass__.ucar.ma2
{
	[global::IKVM.Attributes.HideFromJava]
	[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class ArrayStructure : global::ucar.ma2.Array
	{
		[global::IKVM.Attributes.HideFromJava]
		internal ArrayStructure(int[] shape) : base(shape)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		internal ArrayStructure(global::ucar.ma2.Index index) : base(index)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected internal override global::ucar.ma2.Array createView(global::ucar.ma2.Index index)
		{
			// Throwing AbstractMethodError means a subclass must override createView, or any view
			// request fails at run time.
			throw new java.lang.AbstractMethodError();
		}
	}
}
