namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Content that fills one token of the web remote's page, read each time the page is sent.
    /// </summary>
    internal interface ITokenContent
    {
        string GetContent();
    }
}
