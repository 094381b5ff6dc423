using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// A live provider object shown in the object browser, with the name its code lines use.
    /// </summary>
    public class QAObject
    {
        public object Obj;
        public string Name;
    }

    /// <summary>
    /// The live objects of the session. Each also has a node in the ObjectsForm tree, under the root
    /// node of its QAObjectType, whose Tag is the object's index here.
    /// </summary>
    public class QAObjects : IEnumerable<QAObject>
    {
        private List<QAObject> objects = new List<QAObject>();
        private List<TreeNode> nodes = new List<TreeNode>();
        private ObjectsForm Form;

        public QAObjects(ObjectsForm form)
        {
            Form = form;
        }

        public void Add(object obj, string name, QAObjectType type)
        {
            QAObject q = new QAObject();
            q.Obj = obj;
            q.Name = name;
            // The root nodes are named after the types: ConnectionsNode, CommandsNode and so on.
            TreeNode node = Form.GetTreeView().Nodes[type + "sNode"].Nodes.Add(name);
            node.Tag = objects.Count;
            objects.Add(q);
            nodes.Add(node);
        }

        /// <summary>
        /// Removes the object and its node; the nodes after it are tagged with their new indices.
        /// </summary>
        public void Remove(object obj)
        {
            int index = objects.FindIndex(q => q.Obj == obj);
            if (index < 0)
            {
                return;
            }
            nodes[index].Remove();
            objects.RemoveAt(index);
            nodes.RemoveAt(index);
            for (int i = index; i < nodes.Count; i++)
            {
                nodes[i].Tag = i;
            }
        }

        public QAObject Item(int index)
        {
            return objects[index];
        }

        public IEnumerator<QAObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }
}
