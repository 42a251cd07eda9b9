// Stand-in for the legacy web service's header type, which can't be had here; no member of it is used.
namespace VIMT.VeteranWebService.Messages
{
    public class HeaderInfo
    {
    }
}
