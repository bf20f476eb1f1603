using System;
using IKVM.Attributes;
using java.lang;
using class_ = java.lang.Class;
using string_ = System.String;

namespace ch.velrero.cisd.hdf5.h5ar
{
	/// <summary>
	/// <para>Visitor for an archive entry.</para>
	/// <para>Additional settings for the visit can be specified in the constructor of the implementing class.</para>
	/// </summary>
	public interface IArchiveEntryVisitor
	{
		/// <summary>
		/// Shared visitor instances; .NET callers that cannot reach interface statics read them
		/// through __Fields.
		/// </summary>
		public static readonly global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor DEFAULT_VISITOR = new Printer(true);
		
		public static readonly global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor NONVERBOSE_VISITOR = new Printer(false);
		
		void visit(global::ch.velrero.cisd.hdf5.h5ar.ArchiveEntry ae);
		
		[IKVM.Attributes.HideFromJavaAttribute()]
		public static class __Fields
		{
			public static readonly global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor DEFAULT_VISITOR;
			public static readonly global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor NONVERBOSE_VISITOR;
			
			
			/// <summary>
			/// Copies the interface statics once, so both access paths return the same instances.
			/// </summary>
			static __Fields()
			{
				DEFAULT_VISITOR = global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor.DEFAULT_VISITOR;
				NONVERBOSE_VISITOR = global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor.NONVERBOSE_VISITOR;
			}
			
			
		}
		
		/// <summary>
		/// Prints each entry on System.out: size and path when verbose, else the path alone.
		/// </summary>
		internal sealed class Printer : global::java.lang.Object, global::ch.velrero.cisd.hdf5.h5ar.IArchiveEntryVisitor
		{
			private readonly bool verbose;

			internal Printer(bool verbose)
			{
				this.verbose = verbose;
			}

			public void visit(global::ch.velrero.cisd.hdf5.h5ar.ArchiveEntry ae)
			{
				global::java.lang.System.@out.println(ae.describe(verbose));
			}
		}
		
	}
	
}
