using System;
using System.Collections.Generic;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// 实体基类
    /// 
    /// 子类在 GetFrom 里从数据行读取自己的字段；Create、GetList 由数据表或数据读取器生成实体。
    /// </summary>
    [Serializable]
    public abstract class BaseEntity
    {
        #region 数据行
        /// <summary>
        /// 数据表的一行
        /// </summary>
        private class DataRowRow : IDataRow
        {
            private readonly DataRow dataRow;

            public DataRowRow(DataRow dataRow)
            {
                this.dataRow = dataRow;
            }

            public bool ContainsColumn(string columnName)
            {
                return dataRow.Table.Columns.Contains(columnName);
            }

            public object this[string columnName]
            {
                get { return dataRow[columnName]; }
            }
        }

        /// <summary>
        /// 数据读取器的当前行
        /// </summary>
        private class DataReaderRow : IDataRow
        {
            private readonly IDataRecord dataRecord;

            public DataReaderRow(IDataRecord dataRecord)
            {
                this.dataRecord = dataRecord;
            }

            public bool ContainsColumn(string columnName)
            {
                for (int i = 0; i < dataRecord.FieldCount; i++)
                {
                    if (string.Equals(dataRecord.GetName(i), columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }

            public object this[string columnName]
            {
                get { return dataRecord[columnName]; }
            }
        }
        #endregion

        #region protected abstract BaseEntity GetFrom(IDataRow dr) 从数据行读取实体
        /// <summary>
        /// 从数据行读取实体的字段，由框架代码调用
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体本身</returns>
        protected abstract BaseEntity GetFrom(IDataRow dr);

        /// <summary>
        /// 读取扩展字段，子类需要时重写
        /// </summary>
        /// <param name="dr">数据行</param>
        protected virtual void GetFromExpand(IDataRow dr)
        {
        }
        #endregion

        #region public static T Create<T>(...) 生成实体
        /// <summary>
        /// 由数据表的一行生成实体
        /// </summary>
        public static T Create<T>(DataRow dataRow) where T : BaseEntity, new()
        {
            if (dataRow == null)
            {
                return null;
            }
            T entity = new T();
            entity.GetFrom(new DataRowRow(dataRow));
            return entity;
        }

        /// <summary>
        /// 由数据表的第一行生成实体，没有数据时返回 null
        /// </summary>
        public static T Create<T>(DataTable dataTable) where T : BaseEntity, new()
        {
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return null;
            }
            return Create<T>(dataTable.Rows[0]);
        }

        /// <summary>
        /// 由数据读取器的第一行生成实体，没有数据时返回 null
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <param name="close">读完后是否关闭数据读取器</param>
        public static T Create<T>(IDataReader dataReader, bool close = true) where T : BaseEntity, new()
        {
            T entity = null;
            try
            {
                if (dataReader != null && dataReader.Read())
                {
                    entity = new T();
                    entity.GetFrom(new DataReaderRow(dataReader));
                }
            }
            finally
            {
                if (close && dataReader != null)
                {
                    dataReader.Close();
                }
            }
            return entity;
        }
        #endregion

        #region public static List<T> GetList<T>(DataTable dataTable) 生成实体列表
        /// <summary>
        /// 由数据表的每一行生成实体列表
        /// </summary>
        public static List<T> GetList<T>(DataTable dataTable) where T : BaseEntity, new()
        {
            List<T> list = new List<T>();
            if (dataTable != null)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    list.Add(Create<T>(dataRow));
                }
            }
            return list;
        }
        #endregion
    }
}
