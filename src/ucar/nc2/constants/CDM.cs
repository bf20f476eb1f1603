/*
 * Collects Common Data Model names as constants. These include attribute names such as _FillValue,
 * scale_factor and units, unit strings for latitude and longitude, and a shared UTF-8 Charset. The
 * nested __Fields class repeats each string and copies the Charset from the interface in its
 * static constructor, so both classes expose the same values.
 */
using System;
using IKVM.Attributes;
using java.lang;
using class_ = java.lang.Class;
using string_ = System.String;

namespace ucar.nc2.constants
{
	/// <summary>
	/// <para>Common Data Model names, attributes, etc.</para>
	/// </summary>
	public interface CDM
	{
		/// <summary>
		/// Charset.forName throws for an unknown name, but Java requires every platform to support
		/// UTF-8, so this lookup succeeds.
		/// </summary>
		public static readonly global::java.nio.charset.Charset utf8Charset = global::java.nio.charset.Charset.forName("UTF-8");
		
		public const string CHUNK_SIZE = "_ChunkSize";
		
		public const string COMPRESS = "_Compress";
		
		public const string COMPRESS_DEFLATE = "deflate";
		
		public const string ABBREV = "abbreviation";
		
		public const string ADD_OFFSET = "add_offset";
		
		/// <summary>
		/// Matching is by exact text, so case matters: this name is capitalized while its
		/// neighbours are lower case.
		/// </summary>
		public const string CONVENTIONS = "Conventions";
		
		public const string DESCRIPTION = "description";
		
		public const string FILL_VALUE = "_FillValue";
		
		public const string HISTORY = "history";
		
		public const string LONG_NAME = "long_name";
		
		public const string MISSING_VALUE = "missing_value";
		
		public const string SCALE_FACTOR = "scale_factor";
		
		public const string TIME_INTERVAL = "time_interval";
		
		public const string TITLE = "title";
		
		public const string UNITS = "units";
		
		public const string UNSIGNED = "_Unsigned";
		
		public const string VALID_RANGE = "valid_range";
		
		/// <summary>
		/// The four geospatial bounds share the geospatial_ prefix and differ only in lat or lon
		/// and min or max.
		/// </summary>
		public const string LAT_MIN = "geospatial_lat_min";
		
		public const string LON_MIN = "geospatial_lon_min";
		
		public const string LAT_MAX = "geospatial_lat_max";
		
		public const string LON_MAX = "geospatial_lon_max";
		
		public const string TIME_START = "time_coverage_start";
		
		public const string TIME_END = "time_coverage_end";
		
		/// <summary>
		/// <para>ARAKAWA_E grid type</para>
		/// </summary>
		public const string ARAKAWA_E = "Arakawa-E";
		
		/// <summary>
		/// <para>global attribute for file format name, eg "NetCDF-3"</para>
		/// </summary>
		public const string FILE_FORMAT = "file_format";
		
		public const string LAT_UNITS = "degrees_north";
		
		public const string LON_UNITS = "degrees_east";
		
		/// <summary>
		/// Every const here must be kept equal to its copy in CDM by hand. C# inlines const values
		/// into callers at compile time, so changing only one copy leaves callers of the two
		/// classes seeing different text.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute()]
		public static class __Fields
		{
			public static readonly global::java.nio.charset.Charset utf8Charset;
			public const string CHUNK_SIZE = "_ChunkSize";
			public const string COMPRESS = "_Compress";
			public const string COMPRESS_DEFLATE = "deflate";
			public const string ABBREV = "abbreviation";
			public const string ADD_OFFSET = "add_offset";
			public const string CONVENTIONS = "Conventions";
			public const string DESCRIPTION = "description";
			public const string FILL_VALUE = "_FillValue";
			public const string HISTORY = "history";
			public const string LONG_NAME = "long_name";
			public const string MISSING_VALUE = "missing_value";
			public const string SCALE_FACTOR = "scale_factor";
			public const string TIME_INTERVAL = "time_interval";
			public const string TITLE = "title";
			public const string UNITS = "units";
			public const string UNSIGNED = "_Unsigned";
			public const string VALID_RANGE = "valid_range";
			public const string LAT_MIN = "geospatial_lat_min";
			public const string LON_MIN = "geospatial_lon_min";
			public const string LAT_MAX = "geospatial_lat_max";
			public const string LON_MAX = "geospatial_lon_max";
			public const string TIME_START = "time_coverage_start";
			public const string TIME_END = "time_coverage_end";
			public const string ARAKAWA_E = "Arakawa-E";
			public const string FILE_FORMAT = "file_format";
			public const string LAT_UNITS = "degrees_north";
			public const string LON_UNITS = "degrees_east";
			
			
			static __Fields()
			{
				// Reading CDM.utf8Charset runs CDM's own initializer first, so both fields refer
				// to the same Charset object.
				utf8Charset = global::ucar.nc2.constants.CDM.utf8Charset;
			}
			
			
		}
		
	}
	
}
