namespace Telnono.Model
{
    public class Resume { }
    public class Experience { }
    public class Education { }
    public class Language { }
    public class ProjectExperience { }
    public class DateRange { }
}
