/*
 * Forwards a search key as a search over all types by dispatching SearchSignal2Cmd with
 * SearchType.All.
 */
using lantalix.strange.common;
using lantalix.strange.home;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SearchMainCmd : Command
    {
        [Inject]
        public string key { get; set; }

        [Inject]
        public SearchSignal2Cmd searchSignal { get; set; }

        public override void Execute()
        {
            searchSignal.Dispatch(SearchType.All, key);
        }
    }
}
