/*
 * Checks that the .NET attributes for Java annotations read back their members both as attribute
 * properties and through the annotation interfaces. A Point class carries the compound-type,
 * element and marker attributes, a serializer's class literal is checked for identity, and each
 * marker attribute is checked to implement its interface.
 */
using System.Reflection;
using ch.velrero.cisd.hdf5;
using com.dorsavo.kryo;
using com.google.common.eventbus;
using Xunit;

namespace JavaLibraries.Tests
{
	public class AnnotationTests
	{
		[CompoundType(name = "Point", mapAllFields = false)]
		private sealed class Point
		{
			/// <summary>
			/// The enum goes in as its .NET __Enum value, yet typeVariant() must give the
			/// HDF5DataTypeVariant constant itself, which Assert.Same checks below.
			/// </summary>
			[CompoundElement(memberName = "x", dimensions = new[] { 3 }, unsigned = true, typeVariant = HDF5DataTypeVariant.__Enum.TIMESTAMP)]
			[NotNull]
			public int[] x;

			[Subscribe]
			[AllowConcurrentEvents]
			public void moved()
			{
			}
		}

		private sealed class PointSerializer
		{
		}

		[DefaultSerializer(typeof(PointSerializer))]
		private sealed class Serialized
		{
		}

		[Fact]
		public void CompoundMappingReadsBackThroughTheAnnotationAndTheProperties()
		{
			CompoundTypeAttribute type = typeof(Point).GetCustomAttribute<CompoundTypeAttribute>();
			Assert.Equal("Point", ((CompoundType)type).name());
			Assert.False(((CompoundType)type).mapAllFields());
			CompoundElementAttribute element = typeof(Point).GetField("x").GetCustomAttribute<CompoundElementAttribute>();
			CompoundElement annotation = element;
			Assert.Equal("x", annotation.memberName());
			Assert.Equal(new[] { 3 }, annotation.dimensions());
			Assert.True(annotation.unsigned());
			Assert.Same(HDF5DataTypeVariant.TIMESTAMP, annotation.typeVariant());
			Assert.Equal(HDF5DataTypeVariant.__Enum.TIMESTAMP, element.typeVariant);
			// Members left unset read as null or false rather than throwing.
			Assert.Null(annotation.typeName());
			Assert.False(annotation.variableLength());
			// The packed constructor takes member names and values in turn, and must agree with
			// the attribute set by named arguments.
			CompoundElement packed = new CompoundElementAttribute(new object[] { "memberName", "x", "unsigned", true, "typeVariant", HDF5DataTypeVariant.__Enum.TIMESTAMP });
			Assert.Equal(element.memberName, packed.memberName());
			Assert.Equal(element.unsigned, packed.unsigned());
			Assert.Same(annotation.typeVariant(), packed.typeVariant());
			// With no members given, typeVariant() is null, not NONE.
			Assert.Null(((CompoundElement)new CompoundElementAttribute()).typeVariant());
		}

		[Fact]
		public void SerializerTypeReadsBackAsItsClass()
		{
			DefaultSerializer serializer = typeof(Serialized).GetCustomAttribute<DefaultSerializerAttribute>();
			// Assert.Same holds because Class.forType keeps one Class instance per type.
			Assert.Same(ikvm.@internal.ClassLiteral<PointSerializer>.Value, serializer.value());
		}

		[Fact]
		public void MarkersAreFoundAsTheirAnnotations()
		{
			Assert.IsAssignableFrom<NotNull>(typeof(Point).GetField("x").GetCustomAttribute<NotNullAttribute>());
			MethodInfo moved = typeof(Point).GetMethod("moved");
			Assert.IsAssignableFrom<Subscribe>(moved.GetCustomAttribute<SubscribeAttribute>());
			Assert.IsAssignableFrom<AllowConcurrentEvents>(moved.GetCustomAttribute<AllowConcurrentEventsAttribute>());
		}
	}
}
