using System;

namespace trk2googlemaps
{
	/// <summary>
	/// PropertyID Tags Reference
	/// http://www.awaresystems.be/imaging/tiff/tifftags/privateifd/exif.html
	/// </summary>
	public enum PropertyIDTags
	{
		/// <summary>
		/// GDI+ property item IDs for image metadata. Values 0x0000 to 0x001A are GPS tag numbers,
		/// so they can only be read from within the GPS IFD, which is found through
		/// PropertyTagGpsIFD.
		/// </summary>
		PropertyTagGpsVer		= 0x0000,	// GPS tag version
		PropertyTagGpsLatitudeRef	= 0x0001,	// North or South Latitude
		PropertyTagGpsLatitude		= 0x0002,	// Latitude
		PropertyTagGpsLongitudeRef	= 0x0003,	// East or West Longitude
		PropertyTagGpsLongitude		= 0x0004,	// Longitude
		PropertyTagGpsAltitudeRef	= 0x0005,	// Altitude reference
		PropertyTagGpsAltitude		= 0x0006,	// Altitude
		PropertyTagGpsGpsTime		= 0x0007,	// GPS time (atomic clock)
		PropertyTagGpsGpsSatellites	= 0x0008,	// Satellites used for measurement
		PropertyTagGpsGpsStatus		= 0x0009,	// Receiver status
		PropertyTagGpsGpsMeasureMode	= 0x000A,	// Measurement mode
		PropertyTagGpsGpsDop		= 0x000B,	// Measurement precision
		PropertyTagGpsSpeedRef		= 0x000C,	// Speed unit
		PropertyTagGpsSpeed		= 0x000D,	// Speed of GPS receiver
		PropertyTagGpsTrackRef		= 0x000E,	// Reference for direction of movement
		PropertyTagGpsTrack		= 0x000F,	// Direction of movement
		PropertyTagGpsImgDirRef		= 0x0010,	// Reference for direction of image
		PropertyTagGpsImgDir		= 0x0011,	// Direction of image
		PropertyTagGpsMapDatum		= 0x0012,	// Geodetic survey data used
		PropertyTagGpsDestLatRef	= 0x0013,	// Reference for latitude of destination
		PropertyTagGpsDestLat		= 0x0014,	// Latitude of destination
		PropertyTagGpsDestLongRef	= 0x0015,	// Reference for longitude of destination
		PropertyTagGpsDestLong		= 0x0016,	// Longitude of destination
		PropertyTagGpsDestBearRef	= 0x0017,	// Reference for bearing of destination
		PropertyTagGpsDestBear		= 0x0018,	// Bearing of destination
		PropertyTagGpsDestDistRef	= 0x0019,	// Reference for distance to destination
		PropertyTagGpsDestDist		= 0x001A,	// Distance to destination

		/// <summary>
		/// Baseline TIFF tag numbers.
		/// </summary>
		PropertyTagNewSubfileType	= 0x00FE,	// A general indication of the kind of data contained in this subfile.
		PropertyTagSubfileType		= 0x00FF,	// A general indication of the kind of data contained in this subfile.
		PropertyTagImageWidth		= 0x0100,	// Image width
		PropertyTagImageHeight		= 0x0101,	// Image height
		PropertyTagBitsPerSample	= 0x0102,	// Number of bits per component
		PropertyTagCompression		= 0x0103,	// Compression scheme
		PropertyTagPhotometricInterp	= 0x0106,	// Pixel composition
		PropertyTagThreshHolding	= 0x0107,	// Threshold used to partition the image into bilevel
		PropertyTagCellWidth		= 0x0108,	// Width of dithering census.
		PropertyTagCellHeight		= 0x0109,	// Height of dithering census.
		PropertyTagFillOrder		= 0x010A,	// Logical bit order within a byte at each position
		PropertyTagDocumentName		= 0x010D,	// Document name
		PropertyTagImageDescription	= 0x010E,	// Image title
		PropertyTagEquipMake		= 0x010F,	// Make of the equipment used for image acquisition
		PropertyTagEquipModel		= 0x0110,	// Model of the equipment used for image acquisition
		PropertyTagStripOffsets		= 0x0111,	// Image data location
		PropertyTagOrientation		= 0x0112,	// Orientation of image
		PropertyTagSamplesPerPixel	= 0x0115,	// Number of components
		PropertyTagRowsPerStrip		= 0x0116,	// Number of rows per strip
		PropertyTagStripBytesCount	= 0x0117,	// Bytes per compressed strip
		PropertyTagMinSampleValue	= 0x0118,	// Minimum component value
		PropertyTagMaxSampleValue	= 0x0119,	// Maximum component value
		PropertyTagXResolution		= 0x011A,	// Horizontal resolution in pixels per unit
		PropertyTagYResolution		= 0x011B,	// Vertical resolution in pixels per unit
		PropertyTagPlanarConfig		= 0x011C,	// Chunky
		PropertyTagPageName		= 0x011D,	// Page name
		PropertyTagXPosition		= 0x011E,	// X position
		PropertyTagYPosition		= 0x011F,	// Y position
		PropertyTagFreeOffset		= 0x0120,	// Free offsite
		PropertyTagFreeByteCounts	= 0x0121,	// Free byte counts
		PropertyTagGrayResponseUnit	= 0x0122,	// Gray scale factor
		PropertyTagGrayResponseCurve	= 0x0123,	// Gray response curve
		PropertyTagT4Option		= 0x0124,	// T.4 options
		PropertyTagT6Option		= 0x0125,	// T.6 options
		PropertyTagResolutionUnit	= 0x0128,	// Unit of X and Y resolution
		PropertyTagPageNumber		= 0x0129,	// page numbers of multipaged.
		PropertyTagTransferFunction	= 0x012D,	// Transfer function
		PropertyTagSoftwareUsed		= 0x0131,	// Software used
		PropertyTagDateTime		= 0x0132,	// File change date and time
		PropertyTagArtist		= 0x013B,	// Person who created the image
		PropertyTagHostComputer		= 0x013C,	// Host computer
		PropertyTagPredictor		= 0x013D,	// Predictor
		PropertyTagWhitePoint		= 0x013E,	// White point chromaticity
		PropertyTagPrimaryChromaticities = 0x013F,	// Chromaticities of primaries
		PropertyTagColorMap		= 0x0140,	// Color map
		PropertyTagHalftoneHints	= 0x0141,	// Halftone hints
		PropertyTagTileWidth		= 0x0142,	// Tile width
		PropertyTagTileLength		= 0x0143,	// Tile length
		PropertyTagTileOffset		= 0x0144,	// Tile offset
		PropertyTagTileByteCounts	= 0x0145,	// Tile byte counts
		PropertyTagInkSet		= 0x014C,	// Ink set
		PropertyTagInkNames		= 0x014D,	// Ink names
		PropertyTagNumberOfInks		= 0x014E,	// Number of inks
		PropertyTagDotRange		= 0x0150,	// Dot range
		PropertyTagTargetPrinter	= 0x0151,	// Target printer
		PropertyTagExtraSamples		= 0x0152,	// Extra samples
		PropertyTagSampleFormat		= 0x0153,	// Sample format
		PropertyTagSMinSampleValue	= 0x0154,	// S minimum sample value
		PropertyTagSMaxSampleValue	= 0x0155,	// S maximum sample value
		PropertyTagTransferRange	= 0x0156,	// Transfer range

		/// <summary>
		/// Tags for the JPEG process, JPEG tables and YCbCr.
		/// </summary>
		PropertyTagJPEGProc		= 0x0200,	// JPEG processing algorithm
		PropertyTagJPEGInterFormat	= 0x0201,	// JPEG interchange format
		PropertyTagJPEGInterLength	= 0x0202,	// JPEG interchange format length
		PropertyTagJPEGRestartInterval	= 0x0203,	// JPEG restart interval
		PropertyTagJPEGLosslessPredictors = 0x0205,	// Lossless process predictors
		PropertyTagJPEGPointTransforms	= 0x0206,	// Lossless process point transform
		PropertyTagJPEGQTables		= 0x0207,	// JPEG quantisation mapping
		PropertyTagJPEGDCTables		= 0x0208,	// JPEG DC huffmann coding mapping
		PropertyTagJPEGACTables		= 0x0209,	// JPEG AC huffmann coding mapping
		PropertyTagYCbCrCoefficients	= 0x0211,	// RGB - YCbCr conversion factors
		PropertyTagYCbCrSubsampling	= 0x0212,	// Chroma sub-sampling ratio
		PropertyTagYCbCrPositioning	= 0x0213,	// Positioning of chrominance in relation to luminence.
		PropertyTagREFBlackWhite	= 0x0214,	// Reference black point value and reference white point value

		/// <summary>
		/// Gamma, ICC and sRGB tags.
		/// </summary>
		PropertyTagGamma					= 0x0301,	// Gamma
		PropertyTagICCProfileDescriptor		= 0x0302,	// ICC profile descriptor
		PropertyTagSRGBRenderingIntent		= 0x0303,	// sRGB rendering intent
		PropertyTagImageTitle				= 0x0320,	// Image title

		// Extra TIFF tags used by EP.
		PropertyTagResolutionXUnit			= 0x5001,	// Horizontal resolution unit
		/// <summary>
		/// The resolution and print tags use the private range 0x5001 to 0x5012.
		/// </summary>
		PropertyTagResolutionYUnit			= 0x5002,	// Vertical resolution unit
		PropertyTagResolutionXLengthUnit	= 0x5003,	// Horizontal pixel length unit
		PropertyTagResolutionYLengthUnit	= 0x5004,	// Vertical pixel length unit
		PropertyTagPrintFlags				= 0x5005,	// Print flag
		PropertyTagPrintFlagsVersion		= 0x5006,	// Print flag version
		PropertyTagPrintFlagsCrop			= 0x5007,	// Print flag crop marks
		PropertyTagPrintFlagsBleedWidth		= 0x5008,	// Print flag bleed width
		PropertyTagPrintFlagsBleedWidthScale	= 0x5009,	// Print flag bleed width scale
		PropertyTagHalftoneLPI				= 0x500A,	// Halftone LPI
		PropertyTagHalftoneLPIUnit			= 0x500B,	// Halftone LPI unit
		PropertyTagHalftoneDegree			= 0x500C,	// Halftone degrees
		PropertyTagHalftoneShape			= 0x500D,	// Halftone shape
		PropertyTagHalftoneMisc				= 0x500E,	// Halftone misc info.
		PropertyTagHalftoneScreen			= 0x500F,	// Halftone screen
		PropertyTagJPEGQuality				= 0x5010,	// JPEG quality
		PropertyTagGridSize					= 0x5011,	// Grid size
		/// <summary>
		/// Thumbnail tags repeat the main-image tags in the range 0x5012 to 0x503B.
		/// </summary>
		PropertyTagThumbnailFormat			= 0x5012,	// Thumbnail file format
		PropertyTagThumbnailWidth			= 0x5013,	// Thumbnail width
		PropertyTagThumbnailHeight			= 0x5014,	// Thumbnail height
		PropertyTagThumbnailColorDepth		= 0x5015,	// Thumbnail color depth
		PropertyTagThumbnailPlanes			= 0x5016,	// Thumbnail planes
		PropertyTagThumbnailRawBytes		= 0x5017,	// Thumbnail raw bytes
		PropertyTagThumbnailSize			= 0x5018,	// Thumbnail file size
		PropertyTagThumbnailCompressedSize	= 0x5019,	// Thumbnail compressed size
		PropertyTagColorTransferFunction	= 0x501A,	// Color transfer function
		PropertyTagThumbnailData			= 0x501B,	// Thumbnail data
		PropertyTagThumbnailImageWidth		= 0x5020,	// Thumbnail image width
		PropertyTagThumbnailImageHeight		= 0x5021,	// Thumbnail image height
		PropertyTagThumbnailBitsPerSample	= 0x5022,	// Thumbnail bits per sample
		PropertyTagThumbnailCompression		= 0x5023,	// Thumbnail compression
		PropertyTagThumbnailPhotometricInterp	= 0x5024,	// Thumbnail photometric interpretation
		PropertyTagThumbnailImageDescription	= 0x5025,	// Thumbnail image description
		PropertyTagThumbnailEquipMake		= 0x5026,	// Thumbnail equipment make
		PropertyTagThumbnailEquipModel		= 0x5027,	// Thumbnail equipment model
		PropertyTagThumbnailStripOffsets	= 0x5028,	// Thumbnail strip offsets
		PropertyTagThumbnailOrientation		= 0x5029,	// Thumbnail orientation
		PropertyTagThumbnailSamplesPerPixel	= 0x502A,	// Thumbnail samples per pixel
		PropertyTagThumbnailRowsPerStrip	= 0x502B,	// Thumbnail rows per strip
		PropertyTagThumbnailStripBytesCount	= 0x502C,	// Thumbnail strip bytes count
		PropertyTagThumbnailResolutionX		= 0x502D,	// Thumbnail resolution x
		PropertyTagThumbnailResolutionY		= 0x502E,	// Thumbnail resolution y
		PropertyTagThumbnailPlanarConfig	= 0x502F,	// Thumbnail planar configuration
		PropertyTagThumbnailResolutionUnit	= 0x5030,	// Thumbnail resolution unit
		PropertyTagThumbnailTransferFunction	= 0x5031,	// Thumbnail transfer function
		PropertyTagThumbnailSoftwareUsed	= 0x5032,	// Thumbnail software used
		PropertyTagThumbnailDateTime		= 0x5033,	// Thumbnail date/time
		PropertyTagThumbnailArtist			= 0x5034,	// Thumbnail artist
		PropertyTagThumbnailWhitePoint		= 0x5035,	// Thumbnail white point
		PropertyTagThumbnailPrimaryChromaticities	= 0x5036,	// Thumbnail Primary Chromaticities
		PropertyTagThumbnailYCbCrCoefficients		= 0x5037,	// Thumbnail YCbCr Coefficients
		PropertyTagThumbnailYCbCrSubsampling		= 0x5038,	// Thumbnail YCbCr Subsampling
		PropertyTagThumbnailYCbCrPositioning		= 0x5039,	// Thumbnail YCbCr Positioning
		PropertyTagThumbnailRefBlackWhite			= 0x503A,	// Thumbnail Ref Black/White
		PropertyTagThumbnailCopyRight				= 0x503B,	// Thumbnail Copyright

		/// <summary>
		/// Luminance and chrominance quantization tables.
		/// </summary>
		PropertyTagLuminanceTable			= 0x5090,	// Luminance Table
		PropertyTagChrominanceTable			= 0x5091,	// Chrominance Table

		/// <summary>
		/// GIF animation and palette tags.
		/// </summary>
		PropertyTagFrameDelay				= 0x5100,	// FrameDelay for GIF
		PropertyTagLoopCount				= 0x5101,	// LoopCount for GIF
		PropertyTagGlobalPalette			= 0x5102,	// Global Palette
		PropertyTagIndexBackground			= 0x5103,	// Index of Background
		PropertyTagIndexTransparent			= 0x5104,	// Index of Transparent

		/// <summary>
		/// PNG pixel-unit tags.
		/// </summary>
		PropertyTagPixelUnit				= 0x5110,	// Pixel Unit for PNG
		PropertyTagPixelPerUnitX			= 0x5111,	// Pixel Per UnitX for PNG
		PropertyTagPixelPerUnitY			= 0x5112,	// Pixel Per UnitY for PNG
		PropertyTagPaletteHistogram			= 0x5113,	// Palette Histogram for PNG

		/// <summary>
		/// The tags from this point on are EXIF and TIFF numbers above 0x8000.
		/// </summary>
		PropertyTagCopyright				= 0x8298,	// Copyright holder
		PropertyTagExifExposureTime			= 0x829A,	// Exposure time
		PropertyTagExifFNumber				= 0x829D,	// FNumber
		PropertyTagExifIFD					= 0x8769,	// EXIF tag
		PropertyTagICCProfile				= 0x8773,	// ICC profile
		PropertyTagExifExposureProg			= 0x8822,	// Exposure program
		PropertyTagExifSpectralSense		= 0x8824,	// Spectral sensitivity
		/// <summary>
		/// The value of this tag is the offset of the GPS sub-IFD, which holds the GPS tags listed
		/// at the top of this enum.
		/// </summary>
		PropertyTagGpsIFD					= 0x8825,	// GPS tag
		PropertyTagExifISOSpeed				= 0x8827,	// ISO speed rating
		PropertyTagExifOECF					= 0x8828,	// Optoelectronic conversion factor
		PropertyTagExifVer					= 0x9000,	// Exif version
		PropertyTagExifDTOrig				= 0x9003,	// Date & time of original
		PropertyTagExifDTDigitized			= 0x9004,	// Date & time of digital data generation
		PropertyTagExifCompConfig			= 0x9101,	// Meaning of each component
		PropertyTagExifCompBPP				= 0x9102,	// Image compression mode
		PropertyTagExifShutterSpeed			= 0x9201,	// Shutter speed
		PropertyTagExifAperture				= 0x9202,	// Aperture
		PropertyTagExifBrightness			= 0x9203,	// Brightness
		PropertyTagExifExposureBias			= 0x9204,	// Exposure bias
		PropertyTagExifMaxAperture			= 0x9205,	// Maximum lens aperture
		PropertyTagExifSubjectDist			= 0x9206,	// Subject distance
		PropertyTagExifMeteringMode			= 0x9207,	// Metering mode
		PropertyTagExifLightSource			= 0x9208,	// Light source
		PropertyTagExifFlash				= 0x9209,	// Flash
		PropertyTagExifFocalLength			= 0x920A,	// Lens focal length
		PropertyTagExifMakerNote			= 0x927C,	// Maker note
		PropertyTagExifUserComment			= 0x9286,	// User comment
		PropertyTagExifDTSubsec				= 0x9290,	// DateTime subseconds
		PropertyTagExifDTOrigSS				= 0x9291,	// DateTimeOriginal subseconds
		PropertyTagExifDTDigSS				= 0x9292,	// DateTimeDigitized subseconds
		PropertyTagExifFPXVer				= 0xA000,	// Supported Flashpix version
		PropertyTagExifColorSpace			= 0xA001,	// Color space information
		PropertyTagExifPixXDim				= 0xA002,	// Valid image width
		PropertyTagExifPixYDim				= 0xA003,	// Valid image height
		PropertyTagExifRelatedWav			= 0xA004,	// Related audio file
		PropertyTagExifInterop				= 0xA005,	// Interoperability tag
		PropertyTagExifFlashEnergy			= 0xA20B,	// Flash energy
		PropertyTagExifSpatialFR			= 0xA20C,	// Spatial frequency response
		PropertyTagExifFocalXRes			= 0xA20E,	// Focal plane X resolution
		PropertyTagExifFocalYRes			= 0xA20F,	// Focal plane Y resolution
		PropertyTagExifFocalResUnit			= 0xA210,	// Focal plane resolution unit
		PropertyTagExifSubjectLoc			= 0xA214,	// Subject location
		PropertyTagExifExposureIndex		= 0xA215,	// Exposure index
		PropertyTagExifSensingMethod		= 0xA217,	// Sensing method
		PropertyTagExifFileSource			= 0xA300,	// File source
		PropertyTagExifSceneType			= 0xA301,	// Scene type
		PropertyTagExifCfaPattern			= 0xA302,	// Color filter array geometric pattern
	}
}
