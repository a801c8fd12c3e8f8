namespace Telnono.Common
{
    public class DataInfo { }
    public static class DataInfoHelper { }
    public static class Utilities { }
}
