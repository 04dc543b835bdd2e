/*
 * Value type bundling three public strings, each null in a default instance.
 */
namespace pryLauncher
{
    public struct xmlData
    {
        public string strXContent;
        public string strXDate;
        public string strXUrl;
    }
}
