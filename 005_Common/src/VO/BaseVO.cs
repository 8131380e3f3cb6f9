using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Common.VO
{
    /// <summary>
    /// Persistence state of a value object. Delete and Edit are the names the forms use for
    /// Deleted and Modified.
    /// </summary>
    public enum VOState
    {
        New = 0,
        Unchanged = 1,
        Modified = 2,
        Edit = Modified,
        Deleted = 3,
        Delete = Deleted
    }

    public interface ICustomPropertyEntity
    {
        string CustomPropertyXml { get; set; }
    }

    /// <summary>
    /// Base of every value object. A new object is New; objects loaded from the database and
    /// saved ones are Unchanged. Every member is virtual so NHibernate can proxy the subclasses.
    /// </summary>
    [Serializable]
    public class BaseVO : INotifyPropertyChanged
    {
        private VOState _state = VOState.New;
        private int _id;

        public virtual int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        public virtual VOState State
        {
            get { return _state; }
        }

        public virtual void SetState(VOState state)
        {
            _state = state;
        }

        [field: NonSerialized]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Assigns the value; an equal value raises no change.</summary>
        protected virtual void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            RaisePropertyChanged(propertyName);
        }

        protected virtual void Set<T>(ref T field, T value, Expression<Func<T>> property)
        {
            Set(ref field, value, ((MemberExpression)property.Body).Member.Name);
        }

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
