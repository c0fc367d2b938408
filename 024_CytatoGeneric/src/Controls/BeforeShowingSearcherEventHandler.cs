/*
 * Handler signature receiving the SearchArguments before a searcher is shown, so they can be
 * adjusted.
 */
using Cytato.Generic.Controllers;

namespace Cytato.Generic.Controls
{
    public delegate void BeforeShowingSearcherEventHandler(object sender, SearchArguments args);
}
