/*
 * Holds one list entry as up to four text columns plus its position, and is serializable so it can
 * be passed between components. Every member is a plain get/set property with no checks, and
 * isEmpty reports whether any text is present.
 */
using System;

namespace Ralleria.Communication
{
    [Serializable()]
    public class ListInformation
    {

        private string listText0;
        private string listText1;
        private string listText2;
        private string listText3;
        /// <summary>
        /// Not checked for range. It is also left out of the isEmpty test, so an entry that has an
        /// index but no text still counts as empty.
        /// </summary>
        private int listIndex;


        #region Public Properties

        public string ListText0
        {
            get
            {
                return listText0;
            }
            set
            {
                listText0 = value;
            }
        }

        public string ListText1
        {
            get
            {
                return listText1;
            }
            set
            {
                listText1 = value;
            }
        }

        public string ListText2
        {
            get
            {
                return listText2;
            }
            set
            {
                listText2 = value;
            }
        }

        public string ListText3
        {
            get
            {
                return listText3;
            }
            set
            {
                listText3 = value;
            }
        }

        public int ListIndex
        {
            get
            {
                return listIndex;
            }
            set
            {
                listIndex = value;
            }
        }



        #endregion



        public bool isEmpty()
        {
            // Example: texts null, "", null, "A" give false; all four null or "" give true.
            if (( String.IsNullOrEmpty(listText0) == true ) && ( String.IsNullOrEmpty(listText1) == true ) && ( String.IsNullOrEmpty(listText2) == true ) && ( String.IsNullOrEmpty(listText3) == true ))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
