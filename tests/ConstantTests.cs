/*
 * Checks that static constants read the same through their types and through their __Fields
 * classes, and what the two archive-entry visitors print.
 */
using ch.velrero.cisd.hdf5.h5ar;
using ucar.nc2.constants;
using Xunit;

namespace JavaLibraries.Tests
{
	public class ConstantTests
	{
		[Fact]
		public void Utf8CharsetIsSharedAndNamed()
		{
			Assert.Same(CDM.utf8Charset, CDM.__Fields.utf8Charset);
			Assert.Equal("UTF-8", CDM.__Fields.utf8Charset.ToString());
		}

		[Fact]
		public void VisitorsPrintEachEntryFullOrPathAlone()
		{
			Assert.Same(IArchiveEntryVisitor.DEFAULT_VISITOR, IArchiveEntryVisitor.__Fields.DEFAULT_VISITOR);
			Assert.Same(IArchiveEntryVisitor.NONVERBOSE_VISITOR, IArchiveEntryVisitor.__Fields.NONVERBOSE_VISITOR);
			ArchiveEntry[] entries = new[] { new ArchiveEntry("/data/a.txt", 12), new ArchiveEntry("/data/b.bin", 3072) };
			string output = EngineTests.captureOutput(() =>
			{
				foreach (ArchiveEntry entry in entries)
				{
					IArchiveEntryVisitor.DEFAULT_VISITOR.visit(entry);
				}
				foreach (ArchiveEntry entry in entries)
				{
					IArchiveEntryVisitor.__Fields.NONVERBOSE_VISITOR.visit(entry);
				}
			});
			// The default visitor prints size, a tab and the path per entry, the non-verbose one
			// the path alone; the last empty piece comes from the final newline.
			Assert.Equal(new[] { "12\t/data/a.txt", "3072\t/data/b.bin", "/data/a.txt", "/data/b.bin", "" }, output.Split(System.Environment.NewLine));
		}
	}
}
