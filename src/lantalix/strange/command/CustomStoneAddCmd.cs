using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Adds the stones to the local custom stones; one with an id already there replaces it.
    /// </summary>
    public class CustomStoneAddCmd : Command
    {
        [Inject]
        public List<TCustomizeProduct> stones { get; set; }

        [Inject]
        public CustomizeStoneAddSignal2UI done { get; set; }

        public override void Execute()
        {
            CustomModel model = CustomModel.Instance;
            foreach (TCustomizeProduct stone in stones)
            {
                model.stones.RemoveAll(s => s.id == stone.id);
                model.stones.Add(stone);
            }
            model.Save();
            done.Dispatch();
        }
    }
}
