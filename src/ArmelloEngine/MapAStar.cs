using System;
using System.Collections.Generic;
using System.Linq;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Handles A* calculations for paths from one tile to end or from tile to no end, to represent movement on the map for shortest path and or range, movement costs, and allowed blocks in range.
    /// </summary>
    public class MapAStar
    {
        /// <summary>
        /// One search node. PathCost is the AP spent so far, RemainCost is the hex-distance
        /// estimate, and TotalCost is their sum, used as the open-list priority.
        /// </summary>
        private class PathNode
        {
            public Tile Tile;
            public PathNode Parent;

            public int PathCost;
            public int RemainCost;
            public int TotalCost;
        }

        private List<PathNode> _openList = new List<PathNode>();
        private List<PathNode> _closedList = new List<PathNode>();

        /// <summary>
        /// _finalPath is reused across calls, so the list returned by one call is cleared and
        /// refilled by the next call on the same instance.
        /// </summary>
        private List<Tile> _finalPath = new List<Tile>();

        private Tile _endTile;
        private List<Tile> _blockedList;
        private Func<Tile, bool> _tileValidator;
        private bool _usingDijkstra;
        private int _availableAp;

        /// <summary>
        /// Gets the shortest path between start tile and end tile. This includes movement costs for each tile.
        /// </summary>
        /// <param name="start">The starting point tile.</param>
        /// <param name="end">The ending point tile.</param>
        /// <param name="blockedList">A list of blocked tiles that cannot be crossed.</param>
        /// <param name="stats">CreatureStats for tile movement costs calculation</param>
        /// <param name="tileValidator">Optional validator function we call on each tile to see if its valid for the path (callback function taking a tile and returning bool)</param>
        /// <remarks>Returns a list of tiles that represent the shortest path to target.</remarks>
        public List<Tile> GetPath(Tile start, Tile end, List<Tile> blockedList, CreatureStats stats, Func<Tile, bool> tileValidator = null)
        {
            // Passing 0 AP together with an end tile selects A* mode.
            return CalculateInternal(start, end, blockedList, 0, stats, tileValidator);
        }

        /// <summary>
        /// Gets tiles in range from start tile, to a certain range of AP (the range is an exclusive AP value that can be spent)
        /// </summary>
        /// <param name="start">The starting point tile.</param>
        /// <param name="ap">The Remaining AP range that can be spent</param>
        /// <param name="blockedList">A list of blocked tiles that cannot be crossed.</param>
        /// <param name="stats">CreatureStats for tile movement costs calculation</param>
        /// <param name="tileValidator">Optional validator function we call on each tile to see if its valid for the path (callback function taking a tile and returning bool)</param>
        /// <remarks>Returns a list of tiles that can be reached by ap spent.</remarks>
        public List<Tile> GetTilesInApRange(Tile start, int ap, List<Tile> blockedList, CreatureStats stats, Func<Tile, bool> tileValidator = null) 
		{			
			// Passing a null end tile with ap above 0 selects the range (Dijkstra) mode. With ap
			// of 0 or less, neither mode is selected and an empty list is returned.
			return CalculateInternal(start, null, blockedList, ap, stats, tileValidator);
		}

        /// <summary>
        /// Gets the ap needed to reach end tile fromw tarting tile. Specifically the total movement cost for each tile.
        /// </summary>
        /// <param name="start">The starting tile.</param>
        /// <param name="end">The ending tile.</param>
        /// <param name="blockedList">A list of blocked tiles that cannot be crossed.</param>
        /// <param name="stats">Creature stats for movement calculation</param>
        /// <param name="tileValidator">Optional callback function to determine if a tile is valid</param>
        /// <remarks>Returns an int representing how much ap it will cost to move from start to end.</remarks>
        public int GetApCost(Tile start, Tile end, List<Tile> blockedList, CreatureStats stats, Func<Tile, bool> tileValidator = null)
        {
            int apCost = 0;

            // The path leaves out the start tile, so only the tiles stepped onto are charged. If
            // no path is found, the cost is 0.
            var path = CalculateInternal(start, end, blockedList, 0, stats, tileValidator);

            foreach ( var tile in path )
                apCost += tile.GetMovementCost(stats);

            return apCost;
        }

        /// <summary>
        /// Calculations from start tile to settings applied from GetPath & GetTilesInApRange.
        /// </summary>
        /// <param name="start">The starting tile.</param>
        /// <param name="end">The ending tile.</param>
        /// <param name="blockedList">The list of tiles that are blocked.</param>
        /// <param name="availableAp">The available ap for movement in range.</param>
        /// <param name="stats">The creature stats for movement calculation.</param>
        /// <param name="tileValidator">Optional callback function to determine if a tile is valid</param>
        List<Tile> CalculateInternal(Tile start, Tile end, List<Tile> blockedList, int availableAp, CreatureStats stats, Func<Tile, bool> tileValidator)
        {
            //initial the settings for recalculation
            PathNode finalNode;
            bool solutionFound = false;

            // The range mode only applies with no end tile and a positive AP budget; every other
            // combination is treated as a path search.
            _usingDijkstra = (end == null && availableAp > 0);
            _endTile = end;
            _availableAp = availableAp;
            _blockedList = blockedList;
            _tileValidator = tileValidator;

            _openList.Clear();
            _closedList.Clear();
            _finalPath.Clear();

            // With no end tile and no AP budget there is nothing to search.
            if (!_usingDijkstra && end == null)
                return _finalPath;
           
            //push start tile to open list
            OpenList_PushBack(start, null, stats);
     
            //pop the first tile
            //check tiles adjancent and store in open list
            //any tile popped move to closed list
            //if the popped tile is the end goal then end
            do
            {
                // The open list is kept sorted by TotalCost, so the front node is always the
                // cheapest one to expand next.
                finalNode = OpenList_PopFront();
                CloseList_PushBack(finalNode);

                // The search stops as soon as the end tile is popped, rather than when it is first
                // pushed, so that its cheapest queued cost is used.
                if (!_usingDijkstra && finalNode.Tile == end)
                {
                    solutionFound = true;
                    break;
                }

                CheckAdjacentTiles(finalNode, stats);
            } while (_openList.Count > 0);
        
            //build final path if used pathing
            if (solutionFound)
            {
                PathNode node = finalNode;
                // Walks the parents back to the start. The start tile is not added to the path, so
                // the path begins with the first step.
                while ( node.Tile != start )
                {
                    _finalPath.Insert(0, node.Tile);
                    node = node.Parent;
                }
            }

            //setup final path in range if used dijkstra method
            if (_usingDijkstra)
            {
                // In range mode every expanded tile is reachable within the budget, including the
                // start tile.
                foreach (PathNode node in _closedList)
                {
                    _finalPath.Add(node.Tile);
                }
            }

            return _finalPath;
        }

        void CheckAdjacentTiles(PathNode node, CreatureStats stats)
        {
            foreach (Tile adjacentTile in node.Tile.AdjacentTiles)
            {
                if (adjacentTile == null)
                    continue;

                //ignore closed list tiles
                if (GetIsInClosedList(adjacentTile))
                    continue;

                //ignore blocked
                if ((_blockedList != null && _blockedList.Contains(adjacentTile)) || (_tileValidator != null && !_tileValidator(adjacentTile)))
                    continue;

                //check to exceed ap value during dijkstra calc
                if (_usingDijkstra && node.PathCost + adjacentTile.GetMovementCost(stats) > _availableAp)
                {
                    // A tile whose cost would take the path past the budget is skipped; a path
                    // that lands exactly on the budget is allowed.
                    continue;
                }

                //in open list should update if new path distance is better, then update parent path ect..
                //else if new tile, add to openlist (the most promising path to travel depends on a heuristic of all adjacent tiles)
                var nodeInOpenList = GetNodeInOpenList(adjacentTile);
                if (nodeInOpenList != null)
                {
                    // The comparison uses the parent's PathCost rather than the queued node's own
                    // PathCost. This equals comparing the paths when the step cost into this tile
                    // does not depend on the route taken.
                    var oldPathCost = 0;
                    if (nodeInOpenList.Parent != null)
                        oldPathCost = nodeInOpenList.Parent.PathCost;

                    if (node.PathCost < oldPathCost)
                    {
                        nodeInOpenList.Parent = node;
                        // A node that is already queued keeps its position in the open list even
                        // after its TotalCost changes.
                        nodeInOpenList.PathCost = node.PathCost + adjacentTile.GetMovementCost(stats);
                        nodeInOpenList.TotalCost = nodeInOpenList.PathCost + nodeInOpenList.RemainCost;
                    }
                }
                else
                {
                    OpenList_PushBack(adjacentTile, node, stats);                    
                }
            }//end adjacent
        }

        void OpenList_PushBack(Tile tile, PathNode parent, CreatureStats stats)
        {
            var node = new PathNode()
            {
                Tile = tile,
                Parent = parent
            };

            //calc the path cost (parent poth cost + new tile cost)
            if (parent != null)
                node.PathCost = parent.PathCost + tile.GetMovementCost(stats);
            else
                node.PathCost = 0;

            if (_usingDijkstra)
                node.RemainCost = 0;
            //calc heuristic remaining distance in hexes
            else
                node.RemainCost = Pos.HexDistance(tile.MapPos, _endTile.MapPos);

            //total cost (prioritization for shortest path)
            node.TotalCost = node.PathCost + node.RemainCost;

            //build the open list sorted by total cost 
            bool added = false;
            for (int i = 0; i < _openList.Count; i++)
            {
                // A strict less-than places a new node after existing nodes with equal TotalCost,
                // so ties are expanded in the order they were pushed.
                if (node.TotalCost < _openList[i].TotalCost)
                {
                    _openList.Insert(i, node);
                    added = true;
                    break;
                }
            }

            if (!added)
            {
                _openList.Add(node);
            }
        }

        PathNode OpenList_PopFront()
        {
            // Throws if the open list is empty; the search loop only calls this while the list has
            // nodes, after pushing the start tile.
            var ret = _openList[0];
            _openList.RemoveAt(0);
            return ret;
        }

        void CloseList_PushBack(PathNode node)
        {
            _closedList.Add(node);
        }

        bool GetIsInClosedList(Tile tile)
        {
            foreach (PathNode node in _closedList)
            {
                if (node.Tile == tile)
                    return true;
            }
            return false;
        }

        PathNode GetNodeInOpenList(Tile tile)
        {
            foreach (PathNode node in _openList)
            {
                if (node.Tile == tile)
                    return node;
            }
            return null;
        }
    }
}
