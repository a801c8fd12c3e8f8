/*
 * Declares the ResumeCodeParser class, whose body has no members.
 */
namespace Telnono.HtmlResume2013A
{
    public class ResumeCodeParser
    {


    }
}
