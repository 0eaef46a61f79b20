// Stand-in for ResponseBase of the maker's Telbeto.System.Types package, which can't be had here:
// only the result state that this library's answers carry.
namespace Telbeto.System.Types
{
    public class ResponseBase
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
