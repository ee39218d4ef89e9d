/*
 * Abstract base for menus, holding the child item collection (created with this menu as owner) and
 * a native definition pointer.
 */
namespace Teigha.Windows
{
    public abstract class Menu
    {
        internal MenuItemCollection m_MenuItems;
        internal unsafe CFxUIItemDefinition* m_Def;

        protected Menu()
        {
            this.m_MenuItems = new MenuItemCollection(this);
        }

        public virtual MenuItemCollection MenuItems =>
            this.m_MenuItems;
    }
}
