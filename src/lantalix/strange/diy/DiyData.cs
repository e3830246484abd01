using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.UI;

namespace lantalix.strange.diy
{
    /// <summary>
    /// A room being drawn or drawn: its corners in order and the walls between them.
    /// </summary>
    public class Room
    {
        public List<Corner> mCorners = new List<Corner>();
        public List<Wall> mWalls = new List<Wall>();
        public bool mClosed;
    }

    /// <summary>
    /// A plan as its file stores it: each room's corners as x, y.
    /// </summary>
    public class HousePlan
    {
        public List<RoomPlan> rooms = new List<RoomPlan>();
    }

    public class RoomPlan
    {
        public bool closed;
        public List<int[]> corners = new List<int[]>();
    }

    public class DiyHomeViewUI : BaseUI
    {
        public DiyHomeViewUI() : base(UIType.DiyHomeView, UIPriority.One)
        {
        }
    }

    public class DrawHouseViewUI : BaseUI
    {
        public DrawHouseViewUI(THouseDesign design) : base(UIType.DrawHouseView, UIPriority.One, design)
        {
        }
    }

    public class HouseDesignsViewUI : BaseUI
    {
        public HouseDesignsViewUI(List<THouseDesign> designs) : base(UIType.HouseDesignsView, UIPriority.Two, designs)
        {
        }
    }
}
