// The editor, its selection sets and the prompt status stand in 004 under Teigha.UserIO.
global using Editor = Teigha.UserIO.Editor;
global using KeywordCollection = Teigha.UserIO.KeywordCollection;
global using PromptParser = Teigha.UserIO.PromptParser;
global using PromptStatus = Teigha.UserIO.PromptStatus;
global using SelectedObject = Teigha.UserIO.SelectedObject;
global using SelectedSubObject = Teigha.UserIO.SelectedSubObject;
global using SelectionFilter = Teigha.UserIO.SelectionFilter;
global using SelectionMethod = Teigha.UserIO.SelectionMethod;
global using SelectionSet = Teigha.UserIO.SelectionSet;
global using SelectionSetDelayMarshalled = Teigha.UserIO.SelectionSetDelayMarshalled;
global using SelectionFlags = Teigha.UserIO.SelectionFlags;
