/*
 * Supplies the English text for the string properties that Language declares. The constructor
 * first runs the base constructor, which assigns nothing, so every property starts as null. It
 * then assigns a literal to each one, beginning with the language code. Every property declared in
 * Language has a matching assignment here, so each property holds a non-null string when
 * construction ends. Code typed against Language reads these values through the base property
 * names. There is no other method and no shared state, so the only order that matters is that
 * construction finishes before any value is read.
 */
using System;

namespace Pririza
{
    /// <summary>
    /// The attribute is repeated here because SerializableAttribute is not inherited. A runtime
    /// formatter refuses an object whose own type lacks it, even when its base type has it. A
    /// formatter that restores an instance does not run this constructor, so the restored strings
    /// are the stored ones, not these literals.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class EnglishLanguage : Language
    {


        /// <summary>
        /// A property added to Language without a matching assignment in this constructor stays
        /// null for English. Each new base property therefore needs its own line in this list.
        /// </summary>
        public EnglishLanguage()
            :
            base()
        {
            // _LANG_CODE_ is the one value that is a code rather than display text. It is assigned
            // from a literal like the rest, and the setter does nothing to check its form.
            _LANG_CODE_ = "en";

            // The assignments follow the same alphabetical grouping as the declarations in
            // Language. Comparing the two lists side by side shows a missing or extra name.
            ABOUT = "About";
            ADD = "Add";
            ADD_LANGUAGE = "Add Language";
            ADD_REFERENCES = "Add References";
            ADD_VARIABLE = "Add Variable";
            ALIGNMENT = "Alignment";
            AUTO_BACKUP = "Auto Backup";
            AUTO_UPDATE = "Auto Update";
            AUTO_UPDATE_INFO = "Auto Update Info";
            AUTO_VERSIONING = "Auto Versioning";
            AUTOMATIC_SELECTION = "Automatic Selection";
            BACKUP = "Backup";
            // Holds only the leading words, with no amount and no trailing space. MINUTES and
            // SECONDS are separate values, so a phrase with an amount and a unit needs those
            // parts, and the spaces between them, supplied from outside this class.
            BACKUP_EVERY = "Backup every";
            BOTTOMS = "Bottoms";
            // An ampersand inside a value is stored as a literal character and is part of the
            // string callers receive. This class neither strips nor escapes it, and whatever draws
            // the text decides how it is treated.
            BRING_NODE_TO_VIEW = "&Bring Node To View";
            BRING_TO_FRONT = "Bring To &Front";
            BROWSE = "Browse";
            BUILD = "Build";
            CANCEL = "Cancel";
            CANT_CONVERT = "Cannot convert";
            CENTER_VIEW = "&Center View";
            CENTERS = "Centers";
            CHECKING_FOR_UPDATES = "Checking for updates";
            CHECKING_PROJECT = "Checking Project...";
            CLEAR = "Clear";
            CLOSE = "Close";
            CLOSE_ALL = "Close All";
            CLOSE_ALL_BUT_THIS = "Close All BUT This";
            CLOSE_CONTAINER = "Close Container";
            CLOSE_GLOBALIZER = "Close Globalizer";
            // Longer values like this one are complete sentences, including the question and the
            // warning about lost data. A translation has to stay a whole sentence rather than a
            // label.
            CLOSE_GLOBALIZER_WARNING = "Do you want to save Globalizer data before closing it? Any unsaved data will be lost.";
            CLOSE_PROJECT = "Close Project";
            CLOSE_PROJECT_WARNING = "Do you want to save your project before closing it? Any unsaved data will be lost.";
            CODE_EDITOR = "Code Editor";
            COMMENT = "Comment";
            COMMENT_COLOR = "Comment color";
            COMMENT_FONT_SIZE = "Comment font size";
            COMMENT_POSITION = "Comment position";
            COMMENTS = "Comments";
            COMPANY = "Company";
            COMPILEING_PROJECT = "Compiling project...";
            COMPILER_ERRORS = "Compiler Errors";
            CONTAINER_PASTE_ERR = "Clipboard contains Containers, cannot paste in the current container.";
            COPY = "&Copy";
            COPY_NAME = "Copy name";
            COPYRIGHT = "Copyright";
            CREATE_CONTAINER = "Create Container";
            CREATE_CONTROL_REFERENCE = "Create Control &Reference";
            CREDITS = "Credits";
            CUT = "Cu&t";
            DEFAULT_LANGUAGE = "Default Language";
            DEFAULT_REFERENCES = "Default References";
            DELETE = "Delete";
            DELETE_FORM = "Delete Form + Graph";
            DELETE_FORM_WARNING = "This operation cannot be undone, are you sure you want to continue?";
            DESCRIPTION = "Description";
            DESIGNER = "Designer";
            DIRECTORY = "Directory";
            DOWNLOADING = "Downloading";
            DUPLICATE = "Duplicate";
            EDIT = "&Edit";
            EDIT_ALL = "Edit All";
            EMBEDDED_RESOURCES = "&Embedded Resources";
            ENABLE_AUTO_BACKUP = "Enable Auto Backup";
            ENABLE_AUTO_UPDATE = "Enable Auto Update";
            ENABLE_GLOBALIZER = "Enable Globalizer";
            ENABLE_VISUAL_STYLES = "Enable Visual Styles";
            EQUAL_HSPACING = "Equal Horizontal Spacing";
            EQUAL_VSPACING = "Equal Vertical Spacing";
            ERROR = "Error";
            ERROR_APP_OPEN = "Error, Application is already open, please close the application and try again.";
            // Ends with a colon but no space, unlike LINK_COUNT and NODE_COUNT. Text joined
            // straight after it runs on: appending "x" gives "Error Message:x".
            ERROR_MSG = "Error Message:";
            ERROR_SPLASH_STARTUP_SAME = "Splash Screen and Startup Form cannot be the same.";
            ERROR_VERSION_CONTAINS_LETTERS = "Version cannot contain letters";
            // The numeric limits in this message are text only; no code in this class checks a
            // version against them. Changing those limits anywhere means editing this wording by
            // hand as well.
            ERROR_VERSION_TOO_LONG = "Each part of Version must be less than 6 digits and between 0 and 65534.";
            ERRORS = "Errors";
            EVENTS = "&Events";
            EXIT = "E&xit";
            EXTEND_NODE_WITH_TEXT = "Extend Node with text";
            EXTENSION_LOAD_FAIL = "Failed to load extension";
            EXTENSIONS = "Extensions";
            FATAL_ERROR = "Fatal error, Pririza will now close. If you keep seeing this please report it on Pririza website (www.pririza.example).";
            FEEDBACK = "&Feedback";
            FILE = "&File";
            FIND = "Find";
            FIND_NEXT = "Find Next";
            FIND_NODE = "Find Node";
            FORM = "Form";
            // Punctuation is part of each value and varies from entry to entry. Progress texts
            // such as this one end with three full stops, while READING_FILE and DOWNLOADING have
            // none.
            FORMATTING_CODE = "Formating Code...";
            FORMS = "Forms";
            FOUND = "Found";
            GENERAL = "General";
            GENERATING_CODE = "Generating Code...";
            GENERATING_FORMS_CODE = "Generating Forms Code...";
            GENERATING_GRAPHS_CODE = "Generating Graphs Code...";
            GETTING_EXTERNAL_CODE = "Getting external code";
            GLOBALIZER = "Globalizer";
            GLOBALIZING = "Globalizing...";
            GRAPH = "Graph";
            GRAPHS = "Graphs";
            HELP = "&Help";
            ICON = "Icon";
            ID = "ID";
            INFORMATION = "Information";
            INITIALIZING = "Initializing...";
            INSTALLED_SOFTWARE = "Installed Software";
            INSTANCES = "Instances";
            LANGUAGES = "&Languages";
            LATEST_NEWS = "Latest News";
            LATEST_TUTORIALS = "Latest Tutorials";
            LAYOUT = "Layout";
            LEFTS = "Lefts";
            LICENSE_INFORMATION = "License Information";
            // Ends with a colon and a space, so a number appended directly reads cleanly:
            // appending 12 gives "Link count: 12". NODE_COUNT uses the same form.
            LINK_COUNT = "Link count: ";
            LINKS_ADDED = "Links(s) added";
            LINKS_REMOVED = "Links(s) removed";
            LOAD_FAIL = "Failed to load, file is not reconized.";
            LOAD_LAST_PROJECT_ON_STARTUP = "Load last project on startup";
            LOADED = "Loaded";
            LOADING = "Loading...";
            LOADING_EXTENSIONS = "Loading Extensions...";
            MAJOR = "Major";
            MAXIMIZE = "Maximize";
            MENU_CLEAR_RECENT = "&Clear Recent Projects";
            // Differs from CLOSE_PROJECT only by the ampersand before the P. The two are separate
            // properties, so each can be translated on its own.
            MENU_CLOSE_PROJECT = "Close &Project";
            MENU_ERRORS = "&Errors";
            MENU_FORMS = "&Forms";
            MENU_GRAPH = "&Graph";
            MENU_PROJECT_PROPERTIES = "&Project Properties";
            MENU_PROPERTIES = "&Properties";
            MENU_TOOLBOX = "&ToolBox";
            MIDDLES = "Middles";
            MINIMIZE_RESTORE = "Minimize/Restore";
            MINOR = "Minor";
            MINUTES = "Minutes";
            MODIFY_AND_RUN = "Modify & Run";
            MSG_ENTER_PROJECT_LOCATION = "Please choose a location for your project";
            MSG_ENTER_PROJECT_NAME = "Please enter a name for your project";
            MSG_PROJECT_EXISTS = "Another project or folder already exists in the chosen directory, please select a different location or a different project name.";
            NAME = "Name";
            NEW_FORM = "New &Form";
            NEW_PROJECT = "&New Project";
            NO_FORMS = "No Forms";
            NO_FORMS_ERROR = "There aren't any forms to compile, please add a form first.";
            NO_STARTUP_FORM = "No Startup Form";
            NO_STARTUP_FORM_ERROR = "There is no startup form selected, please select a startup form.";
            NO_UPDATES = "No updates";
            NODE = "Node";
            NODE_COUNT = "Node count: ";
            NODES_ADDED = "Nodes(s) added";
            NODES_COPIED = "Node(s) copied";
            NODES_CUT = "Nodes(s) cut";
            NODES_EXCLUDED = "Node(s) excluded";
            NODES_REMOVED = "Nodes(s) removed";
            // OBJECT_PROPERTIES and PROPERTIES hold the same English text, and MENU_PROPERTIES
            // adds only an ampersand. All three are still distinct properties, so another language
            // may give them different words.
            OBJECT_PROPERTIES = "Properties";
            OK = "OK";
            OPEN_CONTAINER = "Open Container";
            OPEN_PROJECT = "&Open Project";
            OPTIMIZING = "Optimizing...";
            OPTIONS = "&Options";
            OUTPUT = "Output";
            OUTPUT_PATH = "Output Path";
            PASTE = "&Paste";
            PATH = "Path";
            PORTS = "Ports";
            PREVIEW = "Preview";
            PRIVILEGES = "Privileges";
            PROJECT = "&Project";
            PROJECT_DIRECTORY = "Project Directory";
            PROJECT_LOCATION = "Project Location";
            PROJECT_NAME = "Project Name";
            PROJECT_PROPERTIES = "Project Properties";
            PROJECT_SETTINGS = "Project Settings";
            PROJECT_TITLE = "Project Title";
            PROJECT_TYPE = "Project Type";
            PROPERTIES = "Properties";
            PROTECT = "Protect";
            PROTECTING = "Protecting...";
            PROTECTION = "Protection";
            PROTECTION_FAILED = "Protection failed, make sure the project is compiled.";
            PROTECTION_SUCCESSFUL = "Protection successful.";
            PROTECTION_TYPES = "Protection Types";
            READING_FILE = "Reading file";
            READY = "Ready";
            RECENT_PROJECTS = "&Recent Projects";
            REDO = "&Redo";
            REFERENCES = "References";
            REGISTER = "Register";
            REMOVE = "Remove";
            REMOVE_LANGUAGE = "Remove Language";
            REMOVE_REFERENCES = "Remove References";
            REMOVE_VARIABLE = "Remove Variable";
            REPORT_ERRORS_AUTO = "Report Errors Automatically";
            REQUIRES_ADMIN_PRIVILEGES = "Requires Administrator Privileges";
            RESET_VIEW = "&Reset View";
            RESOURCES = "Resources";
            REVISION = "Revision";
            RIGHTS = "Rights";
            RUN = "&Run";
            RUNNING_PROJECT = "Running Project...";
            SAME_HEIGHT = "Same Height";
            SAME_SIZE = "Same Size";
            SAME_WIDTH = "Same Width";
            SAVE = "Save";
            SAVE_BEFORE_BACKUP = "Save before backup";
            SAVE_BEFORE_CLOSING = "Do you want to save your work before closing? All Unsaved changes will be lost.";
            SAVE_FORM = "&Save Form";
            SAVE_PROJECT = "Save &Project";
            SAVE_SELECTED_NODES = "Save Selected Nodes";
            SAVE_SNAPSHOT = "&Save Snapshot";
            SAVED = "Saved";
            SAVING = "Saving...";
            SAVING_OPTIONS = "Saving Options";
            SAVING_OPTIONS_INFO = "You need to restart the program for some changes to take effect.";
            SECONDS = "Seconds";
            SELECTALL = "Select &All";
            SEND_TO_BACK = "Send To &Back";
            SETTINGS = "Settings";
            SHOW = "Show";
            SHOW_COMMENTS = "Show Comments";
            SHOW_LINE_NUMBERS = "Show line numbers";
            SINGLE_INSTANCE = "Single Instance";
            SIZE = "Size";
            SIZE_TOGRID = "Size To Grid";
            SPACING = "Spacing";
            SPLASH_SCREEN = "Splash Screen";
            START_PAGE = "&Start Page";
            STARTUP_FORM = "Startup Form";
            SUCCESS = "Success";
            SUPPORT = "&Support";
            // TO is the only value in this list that begins with a lower-case letter, which fits
            // text placed between two other pieces.
            TO = "to";
            TOOLBOX = "Toolbox";
            TOOLS = "&Tools";
            TOPS = "Tops";
            TRADEMARK = "Trademark";
            TRANSLATION = "Translation";
            TYPE = "Type";
            UNCOMMENT = "Uncomment";
            UNDO = "&Undo";
            UNSAVED_CHANGES = "Unsaved Changes";
            UPDATE = "Update";
            UPDATE_AVAILABLE = "Update available";
            UPDATE_OPTIONS = "Update Options";
            UPGRADE_TO_PRO = "Upgrade to PRO";
            USING = "Using";
            USING_DIRECTIVE = "Using Directive";
            VERSION = "Version";
            VERSIONIN_INFO = "Versioning Info";
            VERSIONING_TYPE = "Versioning Type";
            VIEW = "&View";
            VISUAL_STYLES = "Visual Styles";
            WORD = "Word";
            WORDWRAP = "Word Wrap";
        }

    }//Class
}//Namespace
