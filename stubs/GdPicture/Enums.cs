// Stand-in for the GdPicture imaging SDK: the enumerations that OcrTools uses, with only the values it names.
namespace GdPicture
{
    public enum GdPictureStatus { OK, GenericError }

    public enum DocumentFormat { DocumentFormatTIFF }

    public enum TwainPixelType { TWPT_BW, TWPT_GRAY, TWPT_RGB }

    // The TWAIN session states, numbered as the TWAIN specification numbers them.
    public enum TwainStatus { TWAIN_PRESESSION = 1, TWAIN_SM_LOADED = 2, TWAIN_SM_OPEN = 3, TWAIN_SOURCE_OPEN = 4 }

    public enum ForegroundMixMode { ForegroundMixModeNOT, ForegroundMixModeMASKPEN }

    public enum ViewerZoomMode { ZoomModeFitToViewer }

    public enum DisplayQuality { DisplayQualityBicubic, DisplayQualityHighQualityBicubic }

    public enum ViewerDocumentAlignment { DocumentAlignmentCenter, DocumentAlignmentMiddleCenter }

    public enum ViewerDocumentPosition { DocumentPositionMiddleCenter }

    public enum MouseButton { MouseButtonLeft }

    public enum ViewerMouseMode { MouseModeDefault, MouseModeAreaSelection }

    public enum ViewerMouseWheelMode { MouseWheelModeZoom }
}
