/*
 * A generic tree node holding one value, a list of child nodes and a link to its parent. AddNode
 * sets the child's parent and skips children already in the list, so a node appears at most once
 * per parent. Remove and RemoveAll detach children from the list but leave each removed node's
 * Parent unchanged. Nodes returns the live list, so adding to it directly bypasses the parent
 * link.
 */
using System.Collections.Generic;

namespace Common
{
    public class BoTree<T>
    {

        private BoTree<T> parent;

        public BoTree<T> Parent
        {
            get { return parent; }
        }

        public T Data
        {
            get;
            set;
        }

        private List<BoTree<T>> nodes;

        public List<BoTree<T>> Nodes
        {
            get
            {
                return nodes;
            }
        }

        public BoTree()
        {
            nodes = new List<BoTree<T>>();
        }

        public BoTree(T data)
        {
            this.Data = data;
            nodes = new List<BoTree<T>>();
        }
        /// <summary>
        /// 添加子结点
        /// </summary>
        public void AddNode(BoTree<T> node)
        {
            // Membership uses the list's equality check; the child is not removed from any earlier
            // parent's list.
            if (!nodes.Contains(node))
            {
                node.parent = this;
                nodes.Add(node);
            }

        }

        /// <summary>
        /// 添加多个子结点
        /// </summary>
        public void AddNode(List<BoTree<T>> nodes)
        {
            foreach (BoTree<T> item in nodes)
            {
                if (!this.nodes.Contains(item))
                {
                    item.parent = this;
                    this.nodes.Add(item);
                }
            }

        }

        /// <summary>
        /// 删除结点
        /// </summary>
        public void Remove(BoTree<T> node)
        {
            // The removed node still reports this node as its Parent.
            if (nodes.Contains(node))
            {
                nodes.Remove(node);
            }
        }

        /// <summary>
        /// 删除所有子结点
        /// </summary>
        public void RemoveAll()
        {
            nodes.Clear();
        }

    }
}
