-- Stand-in for the common-files database of a Visma Administration installation:
-- package types (FORPTYP) and the users of login-activated companies (ANVANDARE).
CREATE TABLE FORPTYP (TYP VARCHAR(10) NOT NULL, BENAEMN VARCHAR(40), BESKRIVN VARCHAR(100), TIMESTAMP VARCHAR(30));
CREATE TABLE ANVANDARE (ANVID VARCHAR(20) NOT NULL, NAMN VARCHAR(50), LOSEN VARCHAR(50), SPARRAD INTEGER DEFAULT 0);

INSERT INTO FORPTYP VALUES ('PC', 'Paket', 'Paket', '2024-01-10 08:00:00:000');
INSERT INTO FORPTYP VALUES ('PE', 'Pall EUR', 'Pall EUR-format', '2024-01-10 08:00:00:000');

INSERT INTO ANVANDARE VALUES ('LAGER', 'Lagerpersonal', 'lager1', 0);
INSERT INTO ANVANDARE VALUES ('SLUTAT', 'Slutat i företaget', 'gammal', 1);
