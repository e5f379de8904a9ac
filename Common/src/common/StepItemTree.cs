/*
 * Turns the cycle steps of a step program into a forest of loop nodes, then unrolls that forest
 * into the flat sequence of step IDs that a run would visit. BindTree is called once per cycle
 * step, in step order. A new cycle whose start reaches back over earlier cycles adopts them as
 * children, so nested loops end up below the loop that encloses them. GetAllRunningSteps walks the
 * top-level list, fills the gaps between loops with consecutive integers and expands each loop
 * through the private recursive overload. Two parallel sets of methods do the same work for
 * StepItem and StepItem9; they differ only in where the start ID and the repeat count are read.
 */
using System.Collections.Generic;

namespace Common
{
    public class StepItemTree
    {
        /// <summary>
        /// 备份新增的step节点数据
        /// </summary>
        public static void BindTree(ref List<BoTree<StepItem>> listTree, StepItem stepItem)
        {
            // An empty forest simply takes the first cycle as its root.
            if (listTree.Count == 0)
            {
                listTree.Add(new BoTree<StepItem>(stepItem));
                return;
            }
            // A cycle that starts after the last root's own step cannot enclose anything, so it
            // becomes a sibling: roots at steps 3 and 6 plus a new cycle starting at 7 give three
            // roots.
            if (stepItem.Limit.StartStepIDInt > listTree[listTree.Count - 1].Data.StepID)
            {
                listTree.Add(new BoTree<StepItem>(stepItem));
                return;
            }
            List<BoTree<StepItem>> tmpNodeList = new List<BoTree<StepItem>>();
            BoTree<StepItem> rootNode = new BoTree<StepItem>(stepItem);
            // Walk back from the newest root and collect every root whose step lies at or after
            // the new cycle's start; Insert(0) keeps them in step order. The walk stops at the
            // first root before the start, so it relies on roots being in ascending StepID order.
            // Example: roots at steps 3 and 6 and a new cycle at step 8 starting at 2 collect [3,
            // 6].
            for (int i = listTree.Count - 1; i >= 0; i--)
            {
                var tNode = listTree[i];
                if (tNode.Data.StepID < stepItem.Limit.StartStepIDInt)
                {
                    break;
                }
                else
                {
                    tmpNodeList.Insert(0, tNode);
                }
            }
            foreach (var item in tmpNodeList)
            {
                rootNode.AddNode(item);
            }
            // The adopted roots are removed from the top level before the new cycle is appended,
            // so they are not listed twice; in the example the forest collapses to the single root
            // at step 8.
            foreach (var item in rootNode.Nodes)
            {
                listTree.Remove(item);
            }
            listTree.Add(rootNode);
        }

        /// <summary>
        /// Returns the unrolled run order for the whole program. Steps outside any loop are emitted
        /// as consecutive integers, the loop steps themselves are never emitted, and the sequence
        /// stops one short of the last step's ID. Example: steps 1 to 6, where step 5 loops twice
        /// back to step 2 and step 6 ends, give 1, 2, 3, 4, 2, 3, 4.
        /// </summary>
        public static List<int> GetAllRunningSteps(List<BoTree<StepItem>> listTree, List<StepItem> listStep)
        {
            List<int> steps = new List<int>();
            if (listTree.Count > 0)
            {
                // Steps before the first loop are numbered from 1 up to that loop's start; they
                // are not looked up in listStep.
                for (int i = 1; i < listTree[0].Data.Limit.StartStepIDInt; i++)
                {
                    steps.Add(i);
                }
            }
            else
            {
                // With no loops, every step's ID is taken from listStep except the last one, so a
                // single-step list yields nothing.
                for (int i = 1; i < listStep.Count; i++)
                {
                    steps.Add(listStep[i - 1].StepID);
                }
            }
            for (int i = 0; i < listTree.Count; i++)
            {
                if (i != 0)
                {
                    // Fill the gap between the previous root's loop step and this root's start.
                    for (int j = listTree[i - 1].Data.StepID + 1; j < listTree[i].Data.Limit.StartStepIDInt; j++)
                    {
                        steps.Add(j);
                    }
                }
                steps.AddRange(GetAllRunningSteps(listTree[i], listStep));
                
                if (i == listTree.Count - 1)
                {
                    // After the last root, emit the steps that follow it up to, but excluding, the
                    // last entry of listStep; listStep must not be empty here.
                    for (int j = listTree[i].Data.StepID + 1; j < listStep[listStep.Count - 1].StepID; j++)
                    {
                        steps.Add(j);
                    }
                }
            }
            return steps;
        }
        /// <summary>
        /// Expands one loop node cycleCountInt times; a count of zero or less contributes nothing.
        /// Each pass emits the steps from the loop's start up to its own step, excluding the loop
        /// step. The range of every nested loop is replaced by that child's own expansion.
        /// </summary>
        private static List<int> GetAllRunningSteps(BoTree<StepItem> stepNode, List<StepItem> listStep)
        {
            List<int> steps = new List<int>();
            for (int j = 0; j < stepNode.Data.Limit.cycleCountInt; j++)
			{
                if (stepNode.Nodes.Count > 0)
                {
                    for (int i = 0; i < stepNode.Nodes.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Before the first child: from this loop's start up to the child's
                            // start.
                            for (int k = stepNode.Data.Limit.StartStepIDInt; k < stepNode.Nodes[i].Data.Limit.StartStepIDInt; k++)
                            {
                                steps.Add(k);
                            }
                        }
                        else
                        {
                            // Between children: from just after the previous child's loop step up
                            // to the next child's start.
                            for (int k = stepNode.Nodes[i - 1].Data.StepID + 1; k < stepNode.Nodes[i].Data.Limit.StartStepIDInt; k++)
                            {
                                steps.Add(k);
                            }
                        }
                        steps.AddRange(GetAllRunningSteps(stepNode.Nodes[i], listStep));
                        // After the last child: the steps up to, but excluding, this loop's own
                        // step. Example: a loop at 8 from 2 with one child looping twice at 5 from
                        // 3 emits 2, 3, 4, 3, 4, 6, 7 per pass.
                        if (i == stepNode.Nodes.Count - 1)
                        {
                            for (int k = stepNode.Nodes[i].Data.StepID + 1; k < stepNode.Data.StepID; k++)
                            {
                                steps.Add(k);
                            }
                        }
                    }
                }
                else
                {
                    
                    // A leaf loop reads its first step through listStep[start - 1], so the start
                    // must be a valid 1-based position in listStep; from there the IDs count up to
                    // the loop's step, exclusive.
                    for (int i = listStep[stepNode.Data.Limit.StartStepIDInt - 1].StepID; i < stepNode.Data.StepID; i++)
                    {
                        steps.Add(i);
                    }
                }
			}
            

            return steps;
        }

        /// <summary>
        /// Same adoption rule as the StepItem overload, with the loop start read from
        /// StepValuee.CycleStartID.
        /// </summary>
        public static void BindTree(ref List<BoTree<StepItem9>> listTree, StepItem9 stepItem)
        {
            if (listTree.Count == 0)
            {
                listTree.Add(new BoTree<StepItem9>(stepItem));
                return;
            }
            if (stepItem.StepValuee.CycleStartID > listTree[listTree.Count - 1].Data.StepID)
            {
                listTree.Add(new BoTree<StepItem9>(stepItem));
                return;
            }
            List<BoTree<StepItem9>> tmpNodeList = new List<BoTree<StepItem9>>();
            BoTree<StepItem9> rootNode = new BoTree<StepItem9>(stepItem);
            for (int i = listTree.Count - 1; i >= 0; i--)
            {
                var tNode = listTree[i];
                if (tNode.Data.StepID < stepItem.StepValuee.CycleStartID)
                {
                    break;
                }
                else
                {
                    tmpNodeList.Insert(0, tNode);
                }
            }
            foreach (var item in tmpNodeList)
            {
                rootNode.AddNode(item);
            }
            foreach (var item in rootNode.Nodes)
            {
                listTree.Remove(item);
            }
            listTree.Add(rootNode);
        }

        /// <summary>
        /// Same unrolling as the StepItem overload. A first root whose CycleStartID is 0, because
        /// its value set has no start slot, emits no leading steps.
        /// </summary>
        public static List<int> GetAllRunningSteps(List<BoTree<StepItem9>> listTree, List<StepItem9> listStep)
        {
            List<int> steps = new List<int>();
            if (listTree.Count > 0)
            {
                for (int i = 1; i < listTree[0].Data.StepValuee.CycleStartID; i++)
                {
                    steps.Add(i);
                }
            }
            else
            {
                for (int i = 1; i < listStep.Count; i++)
                {
                    steps.Add(listStep[i - 1].StepID);
                }
            }
            for (int i = 0; i < listTree.Count; i++)
            {
                if (i != 0)
                {
                    for (int j = listTree[i - 1].Data.StepID + 1; j < listTree[i].Data.StepValuee.CycleStartID; j++)
                    {
                        steps.Add(j);
                    }
                }
                steps.AddRange(GetAllRunningSteps(listTree[i], listStep));
                if (i == listTree.Count - 1)
                {
                    for (int j = listTree[i].Data.StepID + 1; j < listStep[listStep.Count - 1].StepID; j++)
                    {
                        steps.Add(j);
                    }
                }
            }
            return steps;
        }

        /// <summary>
        /// Repeats by StepValuee.CycleCount, which is 0 when the value set has no count slot, so
        /// such a node expands to nothing.
        /// </summary>
        private static List<int> GetAllRunningSteps(BoTree<StepItem9> stepNode, List<StepItem9> listStep)
        {
            List<int> steps = new List<int>();
            for (int j = 0; j < stepNode.Data.StepValuee.CycleCount; j++)
            {
                if (stepNode.Nodes.Count > 0)
                {
                    for (int i = 0; i < stepNode.Nodes.Count; i++)
                    {
                        if (i == 0)
                        {
                            for (int k = stepNode.Data.StepValuee.CycleStartID; k < stepNode.Nodes[i].Data.StepValuee.CycleStartID; k++)
                            {
                                steps.Add(k);
                            }
                        }
                        else
                        {
                            for (int k = stepNode.Nodes[i - 1].Data.StepID + 1; k < stepNode.Nodes[i].Data.StepValuee.CycleStartID; k++)
                            {
                                steps.Add(k);
                            }
                        }
                        steps.AddRange(GetAllRunningSteps(stepNode.Nodes[i], listStep));
                        if (i == stepNode.Nodes.Count - 1)
                        {
                            for (int k = stepNode.Nodes[i].Data.StepID + 1; k < stepNode.Data.StepID; k++)
                            {
                                steps.Add(k);
                            }
                        }
                    }
                }
                else
                {

                    for (int i = listStep[stepNode.Data.StepValuee.CycleStartID - 1].StepID; i < stepNode.Data.StepID; i++)
                    {
                        steps.Add(i);
                    }
                }
            }


            return steps;
        }
    }
}
