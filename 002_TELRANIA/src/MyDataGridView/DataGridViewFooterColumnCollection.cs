/*
 * Keeps the footer columns of one myDataGridView in the CollectionBase list and their names in
 * columnArr, so a column can be fetched by position or by name. The two lists stay matched only by
 * index, with each add or removal touching the same position in both.
 */
using System;
using System.Collections;

namespace MyDataGridView
{
    public class DataGridViewFooterColumnCollection : CollectionBase
    {
        private myDataGridView _sender;

        private ArrayList columnArr = new ArrayList();

        public DataGridViewFooterColumnCollection(myDataGridView sender)
        {
            _sender = sender;
        }

        public void Add(DataGridViewFooterColumn colunm)
        {
            List.Add (colunm);
            // The name is copied when the column is added, so renaming the column later does not
            // change how the string indexer finds it.
            columnArr.Add(colunm.ColumnName);
        }

        public void Remove(DataGridViewFooterColumn colunm)
        {
            int index = List.IndexOf(colunm);
            // Removing through InnerList skips OnRemoveComplete, so the matching name is dropped
            // explicitly below; if the column is absent, index is -1 and neither list changes.
            InnerList.Remove (colunm);
            if (index >= 0 && index < columnArr.Count)
            {
                columnArr.RemoveAt(index);
            }
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            columnArr.Clear();
        }

        /// <summary>
        /// Runs for removals made through List, e.g. RemoveAt(1) on columns a, b, c also drops "b"
        /// from columnArr.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            if (index >= 0 && index < columnArr.Count)
            {
                columnArr.RemoveAt(index);
            }
        }

        public DataGridViewFooterColumn this[int colunmIndex]
        {
            get 
            {
                return (DataGridViewFooterColumn) List[colunmIndex]; 
            }
            set 
            {
                List[colunmIndex]= value; 
            }
        }

        public DataGridViewFooterColumn this[string colunmName]
        {
            get 
            {
                // With duplicate names, the first match wins.
                int index = columnArr.IndexOf(colunmName);

                if(index == -1)
                {
                    throw new Exception("页脚对象中未不存在列名为'"+ colunmName +"'的列");
                }
                return (DataGridViewFooterColumn) List[index]; 
            }
            set 
            {
                int index = columnArr.IndexOf(colunmName);

                if(index == -1)
                {
                    throw new Exception("页脚对象中未不存在列名为'"+ colunmName +"'的列");
                }
                List[index]= value; 
            }
        }
    }
}
