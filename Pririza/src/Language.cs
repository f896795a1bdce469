/*
 * Declares one public, settable string property per piece of interface text, plus one for a
 * language code, and nothing else: no constructor, no methods and no defaults. Each property is an
 * auto-property whose value lives in a compiler-generated backing field that starts as null. A
 * subclass such as EnglishLanguage fills the properties in its constructor. Code typed against
 * Language then reads that subclass's text through the same names without knowing which subclass
 * it holds. Because the setters are public, any code with a reference can replace a value after
 * construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pririza
{
    /// <summary>
    /// With this attribute, a runtime formatter stores every compiler-generated backing field under
    /// a name derived from its property name. Renaming a property changes that stored name, so
    /// older serialized data no longer maps onto it.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Language
    {

        /// <summary>
        /// _LANG_CODE_ holds a code instead of display text; EnglishLanguage sets it to "en".
        /// Nothing here checks its format or ties it to the other values, so a mismatch between the
        /// code and the text it labels goes unnoticed by this class.
        /// </summary>
        public string _LANG_CODE_
        {
            // Like every getter in this class, it returns the backing field unchanged. There is no
            // fallback to another language or to the property name when the value is null.
            get;
            // The public setter accepts any string, including null and empty, with no check and no
            // change notification. A value replaced at runtime is seen by the next read, but
            // nothing is told that it changed.
            set;
        }

        /// <summary>
        /// The properties run in alphabetical order, in groups by first letter separated by blank
        /// lines, matching the order of the assignments in EnglishLanguage. Adding a new name in
        /// its sorted place keeps the two lists comparable line by line.
        /// </summary>
        public string ABOUT
        {
            get;
            set;
        }
        public string ADD
        {
            get;
            set;
        }
        public string ADD_LANGUAGE
        {
            get;
            set;
        }
        public string ADD_REFERENCES
        {
            get;
            set;
        }
        public string ADD_VARIABLE
        {
            get;
            set;
        }
        public string ALIGNMENT
        {
            get;
            set;
        }

        public string AUTO_BACKUP
        {
            get;
            set;
        }
        public string AUTO_UPDATE
        {
            get;
            set;
        }
        public string AUTO_UPDATE_INFO
        {
            get;
            set;
        }
        public string AUTO_VERSIONING
        {
            get;
            set;
        }
        public string AUTOMATIC_SELECTION
        {
            get;
            set;
        }

        public string BACKUP
        {
            get;
            set;
        }
        public string BACKUP_EVERY
        {
            get;
            set;
        }
        public string BOTTOMS
        {
            get;
            set;
        }
        /// <summary>
        /// The property holds whatever string was assigned, ampersand included. EnglishLanguage
        /// gives this one "&amp;Bring Node To View", and nothing here removes or interprets the
        /// ampersand before it is returned.
        /// </summary>
        public string BRING_NODE_TO_VIEW
        {
            get;
            set;
        }
        public string BRING_TO_FRONT
        {
            get;
            set;
        }
        public string BROWSE
        {
            get;
            set;
        }
        public string BUILD
        {
            get;
            set;
        }

        public string CANCEL
        {
            get;
            set;
        }
        public string CANT_CONVERT
        {
            get;
            set;
        }
        public string CENTER_VIEW
        {
            get;
            set;
        }
        public string CENTERS
        {
            get;
            set;
        }
        public string CHECKING_FOR_UPDATES
        {
            get;
            set;
        }
        public string CHECKING_PROJECT
        {
            get;
            set;
        }
        public string CLEAR
        {
            get;
            set;
        }
        public string CLOSE
        {
            get;
            set;
        }
        public string CLOSE_ALL
        {
            get;
            set;
        }
        public string CLOSE_ALL_BUT_THIS
        {
            get;
            set;
        }
        public string CLOSE_CONTAINER
        {
            get;
            set;
        }
        public string CLOSE_GLOBALIZER
        {
            get;
            set;
        }
        /// <summary>
        /// In EnglishLanguage this holds a full question about saving before closing rather than a
        /// short label. Any language assigning it should supply a complete sentence, since nothing
        /// here builds sentences from parts.
        /// </summary>
        public string CLOSE_GLOBALIZER_WARNING
        {
            get;
            set;
        }
        public string CLOSE_PROJECT
        {
            get;
            set;
        }
        /// <summary>
        /// Same kind of value as CLOSE_GLOBALIZER_WARNING: a whole question sentence, stored and
        /// returned as one string.
        /// </summary>
        public string CLOSE_PROJECT_WARNING
        {
            get;
            set;
        }
        public string CODE_EDITOR
        {
            get;
            set;
        }
        public string COMMENT
        {
            get;
            set;
        }
        public string COMMENT_COLOR
        {
            get;
            set;
        }
        public string COMMENT_FONT_SIZE
        {
            get;
            set;
        }
        public string COMMENT_POSITION
        {
            get;
            set;
        }
        public string COMMENTS
        {
            get;
            set;
        }
        public string COMPANY
        {
            get;
            set;
        }
        public string COMPILEING_PROJECT
        {
            get;
            set;
        }
        public string COMPILER_ERRORS
        {
            get;
            set;
        }
        public string CONTAINER_PASTE_ERR
        {
            get;
            set;
        }
        public string COPY
        {
            get;
            set;
        }
        public string COPY_NAME
        {
            get;
            set;
        }
        public string COPYRIGHT
        {
            get;
            set;
        }
        public string CREATE_CONTAINER
        {
            get;
            set;
        }
        public string CREATE_CONTROL_REFERENCE
        {
            get;
            set;
        }
        public string CREDITS
        {
            get;
            set;
        }
        public string CUT
        {
            get;
            set;
        }

        public string DEFAULT_LANGUAGE
        {
            get;
            set;
        }
        public string DEFAULT_REFERENCES
        {
            get;
            set;
        }
        public string DELETE
        {
            get;
            set;
        }
        public string DELETE_FORM
        {
            get;
            set;
        }
        public string DELETE_FORM_WARNING
        {
            get;
            set;
        }
        public string DESCRIPTION
        {
            get;
            set;
        }
        public string DESIGNER
        {
            get;
            set;
        }
        public string DIRECTORY
        {
            get;
            set;
        }
        public string DOWNLOADING
        {
            get;
            set;
        }
        public string DUPLICATE
        {
            get;
            set;
        }

        public string EDIT
        {
            get;
            set;
        }
        public string EDIT_ALL
        {
            get;
            set;
        }
        public string EMBEDDED_RESOURCES
        {
            get;
            set;
        }
        public string ENABLE_AUTO_BACKUP
        {
            get;
            set;
        }
        public string ENABLE_AUTO_UPDATE
        {
            get;
            set;
        }
        public string ENABLE_GLOBALIZER
        {
            get;
            set;
        }
        public string ENABLE_VISUAL_STYLES
        {
            get;
            set;
        }
        public string EQUAL_HSPACING
        {
            get;
            set;
        }
        public string EQUAL_VSPACING
        {
            get;
            set;
        }
        /// <summary>
        /// ERROR, ERRORS and MENU_ERRORS are three separate values. In English, ERRORS and
        /// MENU_ERRORS differ only by the ampersand before the E.
        /// </summary>
        public string ERROR
        {
            get;
            set;
        }
        public string ERROR_APP_OPEN
        {
            get;
            set;
        }
        /// <summary>
        /// EnglishLanguage gives this a trailing colon with no space after it. Any text placed
        /// directly behind it needs its own leading space.
        /// </summary>
        public string ERROR_MSG
        {
            get;
            set;
        }
        public string ERROR_SPLASH_STARTUP_SAME
        {
            get;
            set;
        }
        public string ERROR_VERSION_CONTAINS_LETTERS
        {
            get;
            set;
        }
        /// <summary>
        /// The limits written into the English message are plain text. This property stores only
        /// the string, and no rule in this class relates it to the version values it describes.
        /// </summary>
        public string ERROR_VERSION_TOO_LONG
        {
            get;
            set;
        }
        public string ERRORS
        {
            get;
            set;
        }
        public string EVENTS
        {
            get;
            set;
        }
        public string EXIT
        {
            get;
            set;
        }
        public string EXTEND_NODE_WITH_TEXT
        {
            get;
            set;
        }
        public string EXTENSION_LOAD_FAIL
        {
            get;
            set;
        }
        public string EXTENSIONS
        {
            get;
            set;
        }

        public string FATAL_ERROR
        {
            get;
            set;
        }
        public string FEEDBACK
        {
            get;
            set;
        }
        public string FILE
        {
            get;
            set;
        }
        public string FIND
        {
            get;
            set;
        }
        public string FIND_NEXT
        {
            get;
            set;
        }
        public string FIND_NODE
        {
            get;
            set;
        }
        public string FORM
        {
            get;
            set;
        }
        public string FORMATTING_CODE
        {
            get;
            set;
        }
        public string FORMS
        {
            get;
            set;
        }
        public string FOUND
        {
            get;
            set;
        }

        public string GENERAL
        {
            get;
            set;
        }
        public string GENERATING_CODE
        {
            get;
            set;
        }
        public string GENERATING_FORMS_CODE
        {
            get;
            set;
        }
        public string GENERATING_GRAPHS_CODE
        {
            get;
            set;
        }
        public string GETTING_EXTERNAL_CODE
        {
            get;
            set;
        }
        public string GLOBALIZER
        {
            get;
            set;
        }
        public string GLOBALIZING
        {
            get;
            set;
        }
        public string GRAPH
        {
            get;
            set;
        }
        public string GRAPHS
        {
            get;
            set;
        }

        public string HELP
        {
            get;
            set;
        }

        public string ICON
        {
            get;
            set;
        }
        public string ID
        {
            get;
            set;
        }
        public string INFORMATION
        {
            get;
            set;
        }
        public string INITIALIZING
        {
            get;
            set;
        }
        public string INSTALLED_SOFTWARE
        {
            get;
            set;
        }
        public string INSTANCES
        {
            get;
            set;
        }

        public string LANGUAGES
        {
            get;
            set;
        }
        public string LATEST_NEWS
        {
            get;
            set;
        }
        public string LATEST_TUTORIALS
        {
            get;
            set;
        }
        public string LAYOUT
        {
            get;
            set;
        }
        public string LEFTS
        {
            get;
            set;
        }
        public string LICENSE_INFORMATION
        {
            get;
            set;
        }
        /// <summary>
        /// In English this ends with ": ", so appending a count directly yields, for example, "Link
        /// count: 3". A translation that drops the trailing space makes the number run into the
        /// colon.
        /// </summary>
        public string LINK_COUNT
        {
            get;
            set;
        }
        public string LINKS_ADDED
        {
            get;
            set;
        }
        public string LINKS_REMOVED
        {
            get;
            set;
        }
        public string LOAD_FAIL
        {
            get;
            set;
        }
        public string LOAD_LAST_PROJECT_ON_STARTUP
        {
            get;
            set;
        }
        public string LOADED
        {
            get;
            set;
        }
        public string LOADING
        {
            get;
            set;
        }
        public string LOADING_EXTENSIONS
        {
            get;
            set;
        }

        /// <summary>
        /// MAJOR, MINOR and REVISION are independent labels. Nothing in this class relates them to
        /// each other or to any version value.
        /// </summary>
        public string MAJOR
        {
            get;
            set;
        }
        public string MAXIMIZE
        {
            get;
            set;
        }
        /// <summary>
        /// The MENU_ properties are sorted under M whatever they label. A menu text and its plain
        /// counterpart, such as MENU_FORMS and FORMS or MENU_TOOLBOX and TOOLBOX, are therefore far
        /// apart in this list. In English each pair differs only by an ampersand.
        /// </summary>
        public string MENU_CLEAR_RECENT
        {
            get;
            set;
        }
        public string MENU_CLOSE_PROJECT
        {
            get;
            set;
        }
        public string MENU_ERRORS
        {
            get;
            set;
        }
        public string MENU_FORMS
        {
            get;
            set;
        }
        public string MENU_GRAPH
        {
            get;
            set;
        }
        public string MENU_PROJECT_PROPERTIES
        {
            get;
            set;
        }
        public string MENU_PROPERTIES
        {
            get;
            set;
        }
        public string MENU_TOOLBOX
        {
            get;
            set;
        }
        public string MIDDLES
        {
            get;
            set;
        }
        public string MINIMIZE_RESTORE
        {
            get;
            set;
        }
        public string MINOR
        {
            get;
            set;
        }
        /// <summary>
        /// MINUTES and SECONDS are unit words only, with no number. Together with BACKUP_EVERY they
        /// are separate pieces, and joining them is not done by this class.
        /// </summary>
        public string MINUTES
        {
            get;
            set;
        }
        public string MODIFY_AND_RUN
        {
            get;
            set;
        }
        public string MSG_ENTER_PROJECT_LOCATION
        {
            get;
            set;
        }
        public string MSG_ENTER_PROJECT_NAME
        {
            get;
            set;
        }
        public string MSG_PROJECT_EXISTS
        {
            get;
            set;
        }

        public string NAME
        {
            get;
            set;
        }
        public string NEW_FORM
        {
            get;
            set;
        }
        public string NEW_PROJECT
        {
            get;
            set;
        }
        public string NO_FORMS
        {
            get;
            set;
        }
        public string NO_FORMS_ERROR
        {
            get;
            set;
        }
        public string NO_STARTUP_FORM
        {
            get;
            set;
        }
        public string NO_STARTUP_FORM_ERROR
        {
            get;
            set;
        }
        public string NO_UPDATES
        {
            get;
            set;
        }
        public string NODE
        {
            get;
            set;
        }
        /// <summary>
        /// Uses the same ": " ending as LINK_COUNT in English, so "Node count: " followed by 7
        /// reads "Node count: 7".
        /// </summary>
        public string NODE_COUNT
        {
            get;
            set;
        }
        public string NODES_ADDED
        {
            get;
            set;
        }
        public string NODES_COPIED
        {
            get;
            set;
        }
        public string NODES_CUT
        {
            get;
            set;
        }
        public string NODES_EXCLUDED
        {
            get;
            set;
        }
        public string NODES_REMOVED
        {
            get;
            set;
        }

        /// <summary>
        /// Distinct from PROPERTIES and MENU_PROPERTIES even though EnglishLanguage gives all three
        /// the same word. Keeping them apart lets a translation use different words for each place.
        /// </summary>
        public string OBJECT_PROPERTIES
        {
            get;
            set;
        }
        public string OK
        {
            get;
            set;
        }
        public string OPEN_CONTAINER
        {
            get;
            set;
        }
        public string OPEN_PROJECT
        {
            get;
            set;
        }
        public string OPTIMIZING
        {
            get;
            set;
        }
        public string OPTIONS
        {
            get;
            set;
        }
        public string OUTPUT
        {
            get;
            set;
        }
        public string OUTPUT_PATH
        {
            get;
            set;
        }

        public string PASTE
        {
            get;
            set;
        }
        public string PATH
        {
            get;
            set;
        }
        public string PORTS
        {
            get;
            set;
        }
        public string PREVIEW
        {
            get;
            set;
        }
        public string PRIVILEGES
        {
            get;
            set;
        }
        public string PROJECT
        {
            get;
            set;
        }
        public string PROJECT_DIRECTORY
        {
            get;
            set;
        }
        public string PROJECT_LOCATION
        {
            get;
            set;
        }
        public string PROJECT_NAME
        {
            get;
            set;
        }
        public string PROJECT_PROPERTIES
        {
            get;
            set;
        }
        public string PROJECT_SETTINGS
        {
            get;
            set;
        }
        public string PROJECT_TITLE
        {
            get;
            set;
        }
        public string PROJECT_TYPE
        {
            get;
            set;
        }
        /// <summary>
        /// One of three properties holding "Properties" in English. Changing one of them does not
        /// change the others.
        /// </summary>
        public string PROPERTIES
        {
            get;
            set;
        }
        public string PROTECT
        {
            get;
            set;
        }
        public string PROTECTING
        {
            get;
            set;
        }
        public string PROTECTION
        {
            get;
            set;
        }
        public string PROTECTION_FAILED
        {
            get;
            set;
        }
        public string PROTECTION_SUCCESSFUL
        {
            get;
            set;
        }
        public string PROTECTION_TYPES
        {
            get;
            set;
        }

        public string READING_FILE
        {
            get;
            set;
        }
        public string READY
        {
            get;
            set;
        }
        public string RECENT_PROJECTS
        {
            get;
            set;
        }
        public string REDO
        {
            get;
            set;
        }
        public string REFERENCES
        {
            get;
            set;
        }
        public string REGISTER
        {
            get;
            set;
        }
        public string REMOVE
        {
            get;
            set;
        }
        public string REMOVE_LANGUAGE
        {
            get;
            set;
        }
        public string REMOVE_REFERENCES
        {
            get;
            set;
        }
        public string REMOVE_VARIABLE
        {
            get;
            set;
        }
        public string REPORT_ERRORS_AUTO
        {
            get;
            set;
        }
        public string REQUIRES_ADMIN_PRIVILEGES
        {
            get;
            set;
        }
        public string RESET_VIEW
        {
            get;
            set;
        }
        public string RESOURCES
        {
            get;
            set;
        }
        public string REVISION
        {
            get;
            set;
        }
        public string RIGHTS
        {
            get;
            set;
        }
        public string RUN
        {
            get;
            set;
        }
        public string RUNNING_PROJECT
        {
            get;
            set;
        }

        public string SAME_HEIGHT
        {
            get;
            set;
        }
        public string SAME_SIZE
        {
            get;
            set;
        }
        public string SAME_WIDTH
        {
            get;
            set;
        }
        public string SAVE
        {
            get;
            set;
        }
        public string SAVE_BEFORE_BACKUP
        {
            get;
            set;
        }
        /// <summary>
        /// Another whole-sentence question, stored and returned unchanged like
        /// CLOSE_PROJECT_WARNING.
        /// </summary>
        public string SAVE_BEFORE_CLOSING
        {
            get;
            set;
        }
        public string SAVE_FORM
        {
            get;
            set;
        }
        public string SAVE_PROJECT
        {
            get;
            set;
        }
        public string SAVE_SELECTED_NODES
        {
            get;
            set;
        }
        public string SAVE_SNAPSHOT
        {
            get;
            set;
        }
        public string SAVED
        {
            get;
            set;
        }
        public string SAVING
        {
            get;
            set;
        }
        public string SAVING_OPTIONS
        {
            get;
            set;
        }
        public string SAVING_OPTIONS_INFO
        {
            get;
            set;
        }
        public string SECONDS
        {
            get;
            set;
        }
        public string SELECTALL
        {
            get;
            set;
        }
        public string SEND_TO_BACK
        {
            get;
            set;
        }
        public string SETTINGS
        {
            get;
            set;
        }
        public string SHOW
        {
            get;
            set;
        }
        public string SHOW_COMMENTS
        {
            get;
            set;
        }
        public string SHOW_LINE_NUMBERS
        {
            get;
            set;
        }
        public string SINGLE_INSTANCE
        {
            get;
            set;
        }
        public string SIZE
        {
            get;
            set;
        }
        public string SIZE_TOGRID
        {
            get;
            set;
        }
        public string SPACING
        {
            get;
            set;
        }
        public string SPLASH_SCREEN
        {
            get;
            set;
        }
        public string START_PAGE
        {
            get;
            set;
        }
        public string STARTUP_FORM
        {
            get;
            set;
        }
        public string SUCCESS
        {
            get;
            set;
        }
        public string SUPPORT
        {
            get;
            set;
        }

        /// <summary>
        /// In English the only value starting with a lower-case letter ("to"), which fits a word
        /// placed between two other pieces of text.
        /// </summary>
        public string TO
        {
            get;
            set;
        }
        public string TOOLBOX
        {
            get;
            set;
        }
        public string TOOLS
        {
            get;
            set;
        }
        public string TOPS
        {
            get;
            set;
        }
        public string TRADEMARK
        {
            get;
            set;
        }
        public string TRANSLATION
        {
            get;
            set;
        }
        public string TYPE
        {
            get;
            set;
        }

        public string UNCOMMENT
        {
            get;
            set;
        }
        public string UNDO
        {
            get;
            set;
        }
        public string UNSAVED_CHANGES
        {
            get;
            set;
        }
        public string UPDATE
        {
            get;
            set;
        }
        public string UPDATE_AVAILABLE
        {
            get;
            set;
        }
        public string UPDATE_OPTIONS
        {
            get;
            set;
        }
        public string UPGRADE_TO_PRO
        {
            get;
            set;
        }
        public string USING
        {
            get;
            set;
        }
        public string USING_DIRECTIVE
        {
            get;
            set;
        }

        public string VERSION
        {
            get;
            set;
        }
        public string VERSIONIN_INFO
        {
            get;
            set;
        }
        public string VERSIONING_TYPE
        {
            get;
            set;
        }
        public string VIEW
        {
            get;
            set;
        }
        public string VISUAL_STYLES
        {
            get;
            set;
        }

        /// <summary>
        /// Any property added to this class is null in each subclass that does not assign it,
        /// including EnglishLanguage, until a matching line is added to that subclass's
        /// constructor.
        /// </summary>
        public string WORD
        {
            get;
            set;
        }
        public string WORDWRAP
        {
            get;
            set;
        }

    }//Class
}//Namespace
