// Kept by hand here.
namespace ContactsXML
{
    public class Resource
    {
        public static class Id { public const int toolbar = 1, txtPeriod = 2, txtLatestUrl = 3, btnSave = 4, btnCancel = 5, btnSettings = 6; }
        public static class Layout { public const int activity_settings = 7, activity_main = 8; }
    }
}
