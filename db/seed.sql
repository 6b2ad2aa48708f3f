-- Dades inicials: els tres rols, un departament, l'usuari administrador i el calendari 4003 (dies no festius).
INSERT INTO DBROLUSUARI (IDROL, ROLDESCRIPCIO) VALUES (1, 'Usuari'), (2, 'Responsable'), (3, 'Administrador');
INSERT INTO DBDEPARTAMENT (IDDEPARTAMENT, DEPDESCRIPCIO, DEPDATAALTA) VALUES (1, 'Administració', now());
INSERT INTO DBUSUARI (IDUSUARI, USUDNI, USUCOGNOM, USUEMAIL, USUALTA, USUCLAU, IDROL, IDDEPARTAMENT)
    VALUES (1, '00000000A', 'Administrador', 'admin@localhost', now(), 'admin', 3, 1);
INSERT INTO DBCALENDARI (IDCALENDARI, CALDIESFESTIUS, CALDESCRIPCIO) VALUES (4003, NULL, 'Laborable');
