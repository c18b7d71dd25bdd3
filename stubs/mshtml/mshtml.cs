// Stand-in for the HTML document interfaces of Internet Explorer's document object model: the
// program only names them in fields and calls no member, so they are empty.
namespace mshtml
{
	public interface IHTMLWindow2
	{
	}

	public class HTMLDocument
	{
	}
}
