/*
 * Holds one identity token; Account2LoginRes carries it as its data.
 */
namespace Common.Milavia
{
    public class TokenData2
    {
        public string identityToken { get; set; }
    }
}
