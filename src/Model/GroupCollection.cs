/*
 * Holds the groups under one record and maps the reply that describes them. The field MaxLength
 * values add up to the Length of 16 (3+2+3+3+2+2+1). When OnQueryCompleted fires, _Groups is
 * rebuilt with GroupCount new Group objects. Callers can then read groups through the padding
 * indexer, enumerate them, or append more with Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表指定记录号下所有测量组信息的映射类
    /// </summary>
    public class GroupCollection : Communicator, IEnumerable<Group>
    {

        protected List<Group> _Groups;

        /// <summary>
        /// The getter grows the list on demand; with 2 groups, reading index 4 appends three new
        /// Group objects (indices 2, 3, 4) and returns the last one. A negative index skips the
        /// padding and makes the list access throw ArgumentOutOfRangeException.
        /// </summary>
        public Group this[int index]
        {
            get
            {
                if (_Groups.Count <= index)
                {
                    for (int i = _Groups.Count; i <= index; i++)
                        _Groups.Add(new Group());
                }
                return _Groups[index];
            }
            // Unlike the getter, the setter never pads, so index must already be below Count or
            // the list throws.
            set
            {
                _Groups[index] = value;
            }
        }

        public GroupCollection()
        {
            this.Request = "P0200000T000000\n";
            this.Response = "P0200000T000107\n";
            this.Length = 16;
            this._Groups = new List<Group>();
            this.OnQueryCompleted += new QueryCompletedHandler(GroupCollection_OnQueryCompleted);
        }

        private void GroupCollection_OnQueryCompleted()
        {
            // Rebuilding discards any groups added earlier through Add or the indexer, and any
            // data they held.
            this._Groups = new List<Group>();
            for (int i = 0; i < this.GroupCount; i++)
            {
                _Groups.Add(new Group());
            }
        }

        /// <summary>
        /// 响应数据类型
        /// </summary>
        [MaxLength(3)]
        public string QueryType { get; set; }

        /// <summary>
        /// 主录号
        /// </summary>
        [Hex(true)]
        [MaxLength(2)]
        public int GroupId { get; set; }

        /// <summary>
        /// 子录号
        /// </summary>
        [MaxLength(3)]
        [Hex(true)]
        public int MeasureId { get; set; }

        /// <summary>
        /// 二代原始子录号
        /// </summary>
        [MaxLength(3)]
        public string MeasureString { get; set; }

        /// <summary>
        /// 当前组
        /// </summary>
        [MaxLength(2)]
        [Hex(true)]
        public int CurrentGroup { get; set; }

        /// <summary>
        /// 下属组个数
        /// </summary>
        [Hex(true)]
        [MaxLength(2)]
        public int GroupCount { get; set; }

        /// <summary>
        /// 列尾
        /// </summary>
        [MaxLength(1)]
        public string Terminator { get; set; }

        /// <summary>
        /// 返回枚举数，该枚举数可用于循环访问此实例
        /// </summary>
        /// <returns></returns>
        public IEnumerator<Group> GetEnumerator()
        {
            // Reading a new index through the indexer while this enumerator is in use adds items
            // to the list, and List then throws InvalidOperationException on the next step.
            return this._Groups.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// 添加一项记录
        /// </summary>
        /// <param name="item"></param>
        public void Add(Group item)
        {
            this._Groups.Add(item);
        }

        /// <summary>
        /// 返回记录数
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            // The count includes any empty groups that the indexer added as padding.
            return this._Groups.Count;
        }
    }
}
