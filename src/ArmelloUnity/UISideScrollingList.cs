/*
 * A horizontal selector that shows one name at a time from a list of name/value pairs. It steps
 * through them with the previous/next buttons or controller input and wraps at both ends. Callers
 * fill it with AddItem, pick the current entry by index, name or value, and read the name or value
 * back. A step updates the label and then runs OnSelectPrevious or OnSelectNext. The Set methods
 * update the label but run neither list.
 */
using System.Collections.Generic;
using RaldeRa;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class UISideScrollingList : UnityEngine.MonoBehaviour
    {
        public UILabel Label;
        public UIButton PreviousButton;
        public UIButton NextButton;
        
        public UIControllerSelectionItem ControllerSelectionItem;
        
        public List<EventDelegate> OnSelectPrevious = new List<EventDelegate>();
        public List<EventDelegate> OnSelectNext = new List<EventDelegate>();

        /// <summary>
        /// Parallel lists: AddItem and ClearItems change both together, so an index valid in one is
        /// valid in the other, and _currentIndex points into both.
        /// </summary>
        private List<string> _names = new List<string>();
        private List<object> _values = new List<object>();

        private int _currentIndex = 0;
        /// <summary>
        /// Gates controller input in Update; the buttons are gated separately through their
        /// isEnabled.
        /// </summary>
        private bool _interactionEnabled;

        public int ItemCount { get { return _names.Count; } }

        private void Awake()
        {
            EventDelegate.Add( PreviousButton.onClick, OnClickPreviousButton );
            EventDelegate.Add( NextButton.onClick, OnClickNextButton );

            SetInteractionEnabled( true );
        }

        private void OnDestroy()
        {
            // Removes the button handlers added in Awake.
            EventDelegate.Remove( PreviousButton.onClick, OnClickPreviousButton );
            EventDelegate.Remove( NextButton.onClick, OnClickNextButton );
        }

        public void SetInteractionEnabled( bool enabled )
        {
            _interactionEnabled = enabled;
            PreviousButton.isEnabled = enabled;
            NextButton.isEnabled = enabled;
            
            if ( _interactionEnabled )
            {
                Label.color = UnityEngine.Color.white;
            }
            else
            {
                Label.color = UnityEngine.Color.grey;
            }
        }

        private void Update()
        {
            // Controller steps happen only while this list's selection item is current and
            // interaction is enabled.
            if ( MonoBehaviourSingleton< InputController >.Instance.IsController                
                && ControllerSelectionItem != null 
                && ControllerSelectionItem.IsCurrent
                && _interactionEnabled )
            {
                var actions = MonoBehaviourSingleton< InputController >.Instance.CurrentActions;

                var dpadHorizontal = actions.LeftStickHorizontal;
                InControl.PlayerTwoAxisAction leftStick = actions.LeftStick;

                // The stick counts only when its push is more horizontal than vertical: X -0.8
                // with Y 0.5 steps back. A push leaning vertical falls through to the D-pad check
                // instead.
                if ( dpadHorizontal.WasPressedOrRepeated && UnityEngine.Mathf.Abs(leftStick.X) > UnityEngine.Mathf.Abs(leftStick.Y) )
                {
                    if ( dpadHorizontal.Value < 0 )
                    {
                        OnClickPreviousButton();
                    }
                    else 
                    {
                        OnClickNextButton(); 
                    }
                }
                else 
                {
                    var dpad = actions.DPadHorizontal;
                    if ( dpad.WasPressedOrRepeated )
                    {
                        if ( dpad.Value < 0 )
                        {
                            OnClickPreviousButton();
                        }
                        else 
                        {
                            OnClickNextButton(); 
                        }
                    }
                }
            }
        }

        public int GetCurrentItemIndex()
        {
            return _currentIndex;
        }

        public string GetItemName( int index )
        {
            return _names[ index ];
        }

        public object GetItemValue( int index )
        {
            return _values[ index ];
        }

        public void SetCurrentIndex( int index )
        {
            // There is no range check: index must be in 0..ItemCount-1, or the List indexer
            // throws.
            _currentIndex = index;
            Label.text = _names[ _currentIndex ];
        }

        public void SetCurrentItem( string name )
        {
            // IndexOf returns the first match, so with duplicate names the earliest entry is
            // selected; the name is expected to be present.
            int index = _names.IndexOf( name );
            Log.Assert( index >= 0 );
            _currentIndex = index;
            Label.text = _names[ _currentIndex ];
        }

        public void SetCurrentItemForValue( object value )
        {
            // Values are matched with Equals through IndexOf, and the first equal value wins.
            int index = _values.IndexOf( value );
            Log.Assert( index >= 0 );
            _currentIndex = index;
            Label.text = _names[ _currentIndex ];
        }

        public string GetCurrentItemName()
        {
            return _names[ _currentIndex ];
        }

        public object GetCurrentItemValue()
        {
            return _values[ _currentIndex ];
        }

        public void AddItem( string name, object item )
        {
            // The first item added is shown at once because _currentIndex is already 0; later
            // items leave the label alone.
            if ( _names.Count == 0 )
            {
                Label.text = name;
            }
            _names.Add( name );
            _values.Add( item );
        }

        public void ClearItems()
        {
            _names.Clear();
            _values.Clear();
            // The label keeps its old text until an item is added or selected.
            _currentIndex = 0;
        }

        private void OnClickPreviousButton()
        {
            // With zero or one item, nothing changes and no event runs.
            if ( _names.Count > 1 )
            {
                // Wraps backwards: from index 0 with 3 items, the decrement gives -1, which
                // becomes 2.
                if ( --_currentIndex < 0 )
                {
                    _currentIndex = _names.Count - 1;
                }
                Label.text = _names[ _currentIndex ];
                EventDelegate.Execute( OnSelectPrevious );
            }
        }

        private void OnClickNextButton()
        {
            if ( _names.Count > 1 )
            {
                // Wraps forwards: from index 2 of 3, (2 + 1) % 3 = 0.
                _currentIndex = ( _currentIndex + 1 ) % _names.Count;
                Label.text = _names[ _currentIndex ];
                EventDelegate.Execute( OnSelectNext );
            }
        }
    }
}
