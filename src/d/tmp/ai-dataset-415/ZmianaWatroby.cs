namespace Lormebex.JamaBrzuszna {
public delegate void ModulyChanged();
}
